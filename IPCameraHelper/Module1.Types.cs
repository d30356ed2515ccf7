// Native types that Module1 reaches only through pointers and byte offsets. Their layout
// belongs to the library's native half, so they are declared here without fields.

internal struct CArchive { }
internal struct CFile { }
internal struct CFileException { }
internal struct CException { }
internal struct CObject { }
internal struct CRuntimeClass { }
internal struct CDumpContext { }
internal struct CPlex { }
internal struct CStringArray { }
internal struct CStringList { }
internal struct CCriticalSection { }
internal struct CSyncObject { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _EXCEPTION_POINTERS { }
internal struct _INTERNET_BUFFERSW { }
internal struct _SYSTEMTIME { }
internal struct tm { }
internal struct _s__ThrowInfo { }
internal struct __POSITION { }
internal struct HINSTANCE__ { }
/// <summary>
/// Used as a block of two ints. BeginPostDllMain writes the module-DLL flag at offset 0 and the
/// instance handle at offset 4, and EndPostDllMain reads both back.
/// </summary>
internal struct PostDllMain { }
internal struct PostRawDllMain { }
/// <summary>
/// The first 4 bytes hold a GCHandle value stored as an int. LanguageSupport pointers are cast to
/// this type, so the same bytes serve both types.
/// </summary>
internal struct GcHandleSlot { }
/// <summary>
/// ReleaseEnumList and SerializeEnumList treat offset 4 as the entry array, offset 8 as the entry
/// count and offset 12 as another int that release sets to 0.
/// </summary>
internal struct EnumEntryList { }

/// <summary>
/// Only __uninitialized is named. ShouldRunStartup tests for it and ShutdownNative writes it back.
/// </summary>
internal enum __enative_startup_state { __uninitialized }

namespace std {
    /// <summary>
    /// The iterator equality helpers read the first 4 bytes of a const_iterator as its container
    /// and the next 4 bytes as its node.
    /// </summary>
    internal struct bm { internal struct iterator { } internal struct const_iterator { } }
    internal struct bn { internal struct iterator { } internal struct const_iterator { } }
    internal struct bo { internal struct iterator { } internal struct const_iterator { } }
    internal struct bp { internal struct iterator { } internal struct const_iterator { } }
    internal struct bq { internal struct iterator { } internal struct const_iterator { } }
    internal struct br { internal struct iterator { } internal struct const_iterator { } }
    internal struct bs { internal struct iterator { } internal struct const_iterator { } }
    internal struct bt { internal struct iterator { } internal struct const_iterator { } }
    /// <summary>
    /// The node helpers read links at offsets 0, 4 and 8, the stored value from 12, a colour byte
    /// at 20 and a nil byte at 21.
    /// </summary>
    internal struct dd { internal struct _Node { } }
    internal struct de { internal struct _Node { } }
    internal struct df { internal struct _Node { } }
    internal struct dg { internal struct _Node { } }
    internal struct dh { internal struct _Node { } }
    internal struct di { internal struct _Node { } }
    internal struct dj { internal struct _Node { } }
    internal struct dk { internal struct _Node { } }
    internal struct bw { }
    internal struct bx { }
    internal struct bz { }
    internal struct ca { }
    internal struct cm { }
    internal struct cn { }
    internal struct co { }
    internal struct cp { }
    internal struct cq { }
    internal struct cr { }
    internal struct cs { }
    internal struct ct { }
    internal struct cu { }
    internal struct cv { }
    internal struct cw { }
    internal struct cx { }
    internal struct cy { }
    internal struct cz { }
    internal struct da { }
    internal struct db { }
    internal struct dm { }
    internal struct dp { }
    internal struct dr { }
    internal struct dt { }
    internal struct dv { }
    internal struct dy { }
    internal struct ea { }
    internal struct ec { }
    internal struct exception { }
    internal struct basic_string { }
    internal struct logic_error { }
}

namespace ATL {
    internal struct NativeBlock { }
    internal struct CSimpleStringT { }
    internal struct IAtlStringMgr { }
    internal struct CW2AEX { }
}

namespace CrtImplementationDetails {
    internal struct LanguageSupport { }
    internal struct Progress { internal enum State { } }
    /// <summary>
    /// GetThisModuleHandle uses typeof on this class to reach the module that declares it.
    /// </summary>
    internal class ThisModule { }
}

namespace BaslerIPCam {
    internal struct CMilaRen { }
    internal struct CParameter { }
    internal struct CIntegerParameter { }
    internal struct CStringParameter { }
    internal struct CCommandParameter { }
    internal struct CEnumerationParameter { }
    internal struct CParameterGroup { }
    internal struct CParameterCallback { }
    internal struct CHttpLoggerCallback { }
    internal struct sEnumEntry { }
    internal enum eAccessMode { }
    /// <summary>
    /// TryExecuteCommand passes ParameterWait to CallParameterFunction. The tree helpers order
    /// members by their int value.
    /// </summary>
    internal enum eFunction { ParameterWait }
    /// <summary>
    /// Members take the default values 0 to 3 in declaration order. IsParameterTypeLess sorts them
    /// in that order.
    /// </summary>
    internal enum eParameterType { IntegerParameter, StringParameter, EnumerationParameter, CommandParameter }
}
