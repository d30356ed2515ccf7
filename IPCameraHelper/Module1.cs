internal partial class Module1 {
    
    /// <summary>
    /// Set to 1 by the first OnProcessExit call that gets past the UnloadHookRegistered test. While
    /// it stays 1, every later call fails the Interlocked.Exchange check and does nothing.
    /// ClearExitSignal resets it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitSignaled;
    
    /// <summary>
    /// Holds a Progress.State value. ResetStartupState writes 0 here, the default of an enum that
    /// has no named members.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State StartupState;
    
    /// <summary>
    /// ClearInitialized sets this back to false.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsInitialized;
    
    /// <summary>
    /// ResetShutdownState puts this back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ShutdownState;
    
    /// <summary>
    /// A non-zero value enables the exit work in OnProcessExit. ClearUnloadHookFlag sets it to 0,
    /// after which OnProcessExit returns at its first test.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int UnloadHookRegistered;
    
    /// <summary>
    /// ResetInitState puts this back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitState;
    
    /// <summary>
    /// ResetUnloadState puts this back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State UnloadState;
    
    /// <summary>
    /// Slot capacity of the app-domain exit table. _initatexit_app_domain sets it to 32 together
    /// with the two pointers below.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    
    /// <summary>
    /// Encoded start of the app-domain exit table. It is kept apart from __onexitbegin_m, so the
    /// module table and the app-domain table never share storage.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    
    /// <summary>
    /// Set equal to __onexitbegin_app_domain when the table is created, so it carries the same
    /// encoding.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    
    /// <summary>
    /// A raw GCHandle value or null. GetManagedHandleValue turns a non-null value back into a
    /// GCHandle. EnsureManagedHandle writes null here when it installs a new lock object.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* ManagedHandle;
    
    /// <summary>
    /// Nesting depth of the lock object. EnsureManagedHandle adds one per call and
    /// DecrementLockDepth removes one. When the count reaches 0 the object is released.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int LockDepth;
    
    /// <summary>
    /// BeginPostDllMain calls this with reason 1 and EndPostDllMain with reason 0, each time with a
    /// null third argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);
    
    /// <summary>
    /// BeginPostDllMain stores this result as the flag at offset 0 of its state block. A non-zero
    /// value switches on both the attach call and the detach call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcm140d.dll", EntryPoint=@"?AfxIsModuleDll@@YA_NXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern int AfxIsModuleDll();
    
    /// <summary>
    /// Its result is saved at offset 4 of the state block as an int. That int holds the whole
    /// handle only when pointers are 4 bytes wide.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcm140d.dll", EntryPoint=@"?AfxGetInstanceHandleHelper@@$$J0YAAAUHINSTANCE__@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();
    
    /// <summary>
    /// Always called here with a null instance handle and a null reserved pointer. Reason 1 comes
    /// from BeginPostRawDllMain and RegisterExitHandler, and reason 0 from RunExitHandler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* _getFiberPtrId();
    
    [System.Runtime.InteropServices.DllImport(@"msvcm140d.dll", EntryPoint=@"?_amsg_exit@@YAXH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void _amsg_exit(int p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void __security_init_cookie();
    
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"Sleep", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void Sleep(uint p0);
    
    /// <summary>
    /// StartNativeModule calls this two-argument form with the stage text read back from the GC
    /// handle and the exception it caught.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcp140d.dll", EntryPoint=@"?_Throw_Cpp_error@@$$FYAXH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowModuleLoadException(string p0, System.Exception p1);
    
    [System.Runtime.InteropServices.DllImport(@"msvcp140d.dll", EntryPoint=@"?_Throw_Cpp_error@@$$FYAXH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowModuleLoadException(string p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcp140d.dll", EntryPoint=@"?_Rethrow_future_exception@@$$FYAXH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void RethrowPendingException();
    
    /// <summary>
    /// ReleaseOnFailure passes the original failure first and the exception from its own cleanup
    /// second.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcp140d.dll", EntryPoint=@"?_Rethrow_future_exception@@$$FYAXH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void ThrowNestedModuleLoadException(System.Exception p0, System.Exception p1);
    
    /// <summary>
    /// RegisterUnloadEvents passes an EventHandler bound to OnProcessExit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcm140d.dll", EntryPoint=@"?_XcptFilter@@$$J0YAHKPAU_EXCEPTION_POINTERS@@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void RegisterModuleUninitializer(System.EventHandler p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?_cexit@@YAXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void _cexit();
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?terminate@@YAXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void terminate();
    
    /// <summary>
    /// _initatexit_m and _initatexit_app_domain pass their new AllocHGlobal block through this and
    /// store the encoded result instead of the raw address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* _encode_pointer(void* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* _decode_pointer(void* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* _encoded_null();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe std.basic_string* ConstructStdString(std.basic_string* p0, std.basic_string* p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DestroyStdString(std.basic_string* p0);
    
    /// <summary>
    /// GetLogicErrorMessage uses this to reach the characters of the string held inside a
    /// logic_error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe sbyte* GetStdStringChars(std.basic_string* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"??_K@YAPAXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* @new(uint p0);
    
    /// <summary>
    /// The node helpers and erase walks free whole nodes with this, one call per node. The walks
    /// destroy the node's string first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"??3@YAXPAX@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void delete(void* p0);
    
    /// <summary>
    /// ReleaseEnumList frees the entry array with this, but only after it has destroyed the string
    /// of every entry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DeleteArray(void* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DestroyException(std.exception* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* ConstructString(ATL.NativeBlock* p0, ATL.CSimpleStringT* p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* TokenizeString(ATL.NativeBlock* p0, ATL.NativeBlock* p1, char* p2, int* p3);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int FindSubstring(ATL.NativeBlock* p0, char* p1, int p2);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int FindCharacter(ATL.NativeBlock* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* GetMiddlePart(ATL.NativeBlock* p0, ATL.NativeBlock* p1, int p2, int p3);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* GetLeftPart(ATL.NativeBlock* p0, ATL.NativeBlock* p1, int p2);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* GetRightPart(ATL.NativeBlock* p0, ATL.NativeBlock* p1, int p2);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void CopyStringChars(ATL.CSimpleStringT* p0, char* p1, int p2, char* p3, int p4);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* ConstructString(ATL.NativeBlock* p0, ATL.IAtlStringMgr* p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.IAtlStringMgr* GetStringManager(ATL.NativeBlock* p0);
    
    /// <summary>
    /// Callers here read the result by its sign. 0 is a match, and a negative value means the first
    /// string sorts before the second.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int CompareNativeString(ATL.NativeBlock* p0, char* p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern int _purecall();
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ShowOSMemoryErrorMessage@CException@@QAEPAVCRuntimeClass@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CRuntimeClass* GetObjectRuntimeClass(CObject* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ShowOSMemoryErrorMessage@CException@@QAEPAVCRuntimeClass@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CRuntimeClass* GetCriticalSectionRuntimeClass(CCriticalSection* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?FreeDataChain@CPlex@@SAXPAU1@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CPlex* CreatePlex(CPlex** p0, uint p1, uint p2);
    
    /// <summary>
    /// The serialize helpers compare this result with the byte count they asked for. They treat any
    /// smaller value as an archive that ended early.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ReadHuge@CArchive@@QAEIPAXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe uint ReadArchive(CArchive* p0, void* p1, uint p2);
    
    /// <summary>
    /// Called with code 3 and a null file name when a read comes back short.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?AfxThrowArchiveException@@YAXHPB_W@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void AfxThrowArchiveException(int p0, char* p1);
    
    /// <summary>
    /// The serializers call this with byte counts capped at 0x7FFFFFFC for pointer arrays and
    /// 0x7FFFFFF8 for enum entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?WriteHuge@CArchive@@QAEXPBXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void WriteArchive(CArchive* p0, void* p1, uint p2);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Alloc@CPlex@@SAPAXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* AllocateMemory(uint p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?FreeData@CPlex@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void FreePlexData(CPlex* p0);
    
    /// <summary>
    /// SerializeEnumList reads the entry count with this before resizing the list.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ReadCount@CArchive@@QAEIXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe uint ReadArchiveCount(CArchive* p0);
    
    /// <summary>
    /// SerializeEnumList writes the count from offset 8 of the list with this, before the entries
    /// themselves.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void WriteArchiveCount(CArchive* p0, uint p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe std.basic_string* ConstructStdString(std.basic_string* p0, sbyte* p1);
    
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern int __CxxQueryExceptionSize();
    
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int __CxxDetectRethrow(void* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"__CxxRegisterExceptionObject", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"_CxxThrowException", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    
    /// <summary>
    /// The iterator equality helpers call this when an iterator has no container or the two
    /// iterators name different containers. The node words are still compared afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"_invalid_parameter_noinfo", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void _invalid_parameter_noinfo();
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?InsertAt@CStringArray@@QAEXHPB_W@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void InsertStringAt(CStringArray* p0, int p1, ATL.NativeBlock* p2);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?RemoveAll@CStringArray@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void RemoveAllStrings(CStringArray* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Copy@CStringArray@@QAEAAV1@ABV1@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CStringArray* ConstructStringArray(CStringArray* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?RemoveAll@CStringList@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void RemoveAllListStrings(CStringList* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?RemoveHead@CStringList@@QAEAAV_W@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CStringList* ConstructStringList(CStringList* p0, int p1);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?Abort@CFile@@UAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void AbortFile(CFile* p0);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?Close@CFile@@UAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void CloseFile(CFile* p0);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?Open@CFile@@UAEHPB_WIPAVCFileException@@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int OpenFile(CFile* p0, char* p1, uint p2, CFileException* p3);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ShowOSMemoryErrorMessage@CException@@QAEPAVCRuntimeClass@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CException* ConstructMfcException(CException* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ShowOSMemoryErrorMessage@CFileException@@QAEPAVCRuntimeClass@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CRuntimeClass* GetFileExceptionRuntimeClass(CFileException* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?GetErrorMessage@CException@@UAEHPA_WIPAI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int GetExceptionMessage(CException* p0, char* p1, uint p2, uint* p3);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?GetErrorMessage@CFileException@@UAEHPA_WIPAI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int GetFileExceptionMessage(CFileException* p0, char* p1, uint p2, uint* p3);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?ReportError@CException@@UBEHII@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int ReportException(CException* p0, uint p1, uint p2);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Write@CFile@@UAEXPBXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void ReleaseFile(CFile* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Duplicate@CFile@@UBEPAV1@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CFile* DuplicateFile(CFile* p0);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?AfxEndThread@@YAXIH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void AfxEndThread(uint p0, int p1);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?GetHeadPosition@CStringList@@QAE?AVCObject@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe __POSITION* AddStringToList(CStringList* p0, ATL.NativeBlock* p1);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"_wtoi", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int _wtoi(char* p0);
    
    /// <summary>
    /// Supplies the character pointer of the second operand whenever a native string is compared
    /// through CompareNativeString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?GetString@CString@@ABEHPA_WIII@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe char* GetStringChars(ATL.CSimpleStringT* p0);
    
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"WaitForSingleObject", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe uint WaitForSingleObject(void* p0, uint p1);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Empty@CString@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* ConstructString(ATL.NativeBlock* p0);
    
    /// <summary>
    /// Raised for a non-zero count with a null array, for a string array index out of range, and
    /// for memcpy_s results other than 0, 12 and 80.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?AfxThrowInvalidArgException@@YAXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void AfxThrowInvalidArgException();
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?GetLength@CString@@QBEHXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int GetCharsLength(char* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Format@CString@@QAAXPB_WZZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* AssignString(ATL.NativeBlock* p0, char* p1);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?Format@CString@@QAAXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* ConstructString(ATL.NativeBlock* p0, char* p1);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?what@exception@std@@UBEPBDXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe std.exception* ConstructException(std.exception* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?IsEmpty@CString@@QBEHXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int IsStringEmpty(ATL.CSimpleStringT* p0);
    
    /// <summary>
    /// CopyParameter, the string setters and SetCameraUrl copy strings with this. Each target slot
    /// receives the source's contents through native assignment.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"??4CString@@QAEAAV0@ABV0@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* AssignString(ATL.NativeBlock* p0, ATL.NativeBlock* p1);
    
    /// <summary>
    /// The release and erase helpers destroy each stored string with this before the memory that
    /// holds it is freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"??1CString@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DestroyString(ATL.NativeBlock* p0);
    
    /// <summary>
    /// CopyMemorySafe maps the result code of this function to MFC exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MSVCR140D.dll", EntryPoint=@"memcpy_s", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"??4CString@@QAEAAV0@ABV0@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* ConstructString(ATL.NativeBlock* p0, ATL.NativeBlock* p1);
    
    /// <summary>
    /// LeaveCriticalSectionSafe calls this on the same embedded section that LockCriticalSection
    /// entered.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    /// <summary>
    /// LockCriticalSection, CopyMemorySafe and ThrowHResultError raise this for the out-of-memory
    /// case that each of them detects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MFC140UD.DLL", EntryPoint=@"?AfxThrowMemoryException@@YAXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void AfxThrowMemoryException();
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"??1CSyncObject@@UAE@XZ?", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DestroySyncObject(CSyncObject* p0);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"??0CSyncObject@@QAE@PB_W@Z?", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe CSyncObject* ConstructSyncObject(CSyncObject* p0, char* p1);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    /// <summary>
    /// ThrowHResultError passes every HRESULT to this except the out-of-memory value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?AfxThrowOleException@@YAXJ@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void AfxThrowOleException(int p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"?SetString@CString@@QAAXPBDH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ATL.NativeBlock* ConstructString(ATL.NativeBlock* p0, sbyte* p1, int p2);
    
    /// <summary>
    /// AllocConvertBuffer uses this to move a conversion buffer from the inline area to the heap.
    /// It returns zero-filled memory or null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MSVCR140D.dll", EntryPoint=@"calloc", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* calloc(uint p0, uint p1);
    
    /// <summary>
    /// Grows a conversion buffer that is already on the heap. AllocConvertBuffer checks the result
    /// for null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MSVCR140D.dll", EntryPoint=@"_recalloc", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* _recalloc(void* p0, uint p1, uint p2);
    
    /// <summary>
    /// Frees heap conversion buffers in AllocConvertBuffer and ReleaseConvertedString. Both compare
    /// against the inline address first, so neither passes the inline buffer here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"MSVCR140D.dll", EntryPoint=@"free", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void free(void* p0);
    
    [System.Runtime.InteropServices.DllImport(@"msvcr120_clr0400.dll", EntryPoint=@"vsprintf_s", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int vsprintf_s(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);
    
    /// <summary>
    /// ConvertWideToAnsi first calls this to convert, with flags 0 and null default-character
    /// arguments. After an insufficient-buffer error it calls it again with a null buffer to learn
    /// the size it needs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"WideCharToMultiByte", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
    
    /// <summary>
    /// ConvertWideToAnsi adds 1 to this length so that the terminating nul is converted as well.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"lstrlenW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int lstrlenW(char* p0);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"HttpEndRequestW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int HttpEndRequestW(void* p0, _INTERNET_BUFFERSW* p1, uint p2, uint p3);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?Read@CFile@@UAEIPAXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe uint ReadFileData(CFile* p0, void* p1, uint p2);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"InternetWriteFile", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int InternetWriteFile(void* p0, void* p1, uint p2, uint* p3);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"HttpSendRequestExW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int HttpSendRequestExW(void* p0, _INTERNET_BUFFERSW* p1, _INTERNET_BUFFERSW* p2, uint p3, uint p4);
    
    [System.Runtime.InteropServices.DllImport(@"MFC140D.DLL", EntryPoint=@"?GetLength@CFile@@UBEKXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe ulong GetFileLength(CFile* p0);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"HttpAddRequestHeadersW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int HttpAddRequestHeadersW(void* p0, char* p1, uint p2, uint p3);
    
    [System.Runtime.InteropServices.DllImport(@"MSVCR140D.dll", EntryPoint=@"_localtime64_s", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int _localtime64_s(tm* p0, long* p1);
    
    [System.Runtime.InteropServices.DllImport(@"OLEAUT32.DLL", EntryPoint=@"SystemTimeToVariantTime", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int SystemTimeToVariantTime(_SYSTEMTIME* p0, double* p1);
    
    [System.Runtime.InteropServices.DllImport(@"OLEAUT32.DLL", EntryPoint=@"VariantTimeToSystemTime", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int VariantTimeToSystemTime(double p0, _SYSTEMTIME* p1);
    
    [System.Runtime.InteropServices.DllImport(@"MSVCR140D.dll", EntryPoint=@"_time64", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.InteropServices.PreserveSigAttribute()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe long _time64(long* p0);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"InternetReadFile", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int InternetReadFile(void* p0, void* p1, uint p2, uint* p3);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"HttpSendRequestW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int HttpSendRequestW(void* p0, char* p1, uint p2, void* p3, uint p4);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"HttpOpenRequestW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* HttpOpenRequestW(void* p0, char* p1, char* p2, char* p3, char* p4, char** p5, uint p6, uint p7);
    
    /// <summary>
    /// Read right after a failed conversion in ConvertWideToAnsi and at the start of
    /// ThrowLastWin32Error, before any other call can change it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"GetLastError", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern uint GetLastError();
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"InternetConnectW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* InternetConnectW(void* p0, char* p1, ushort p2, char* p3, char* p4, uint p5, uint p6, uint p7);
    
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"LocalFree", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* LocalFree(void* p0);
    
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"GetModuleHandleW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe HINSTANCE__* GetModuleHandleW(char* p0);
    
    [System.Runtime.InteropServices.DllImport(@"KERNEL32.DLL", EntryPoint=@"FormatMessageW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"InternetCloseHandle", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int InternetCloseHandle(void* p0);
    
    [System.Runtime.InteropServices.DllImport(@"WININET.DLL", EntryPoint=@"InternetOpenW", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void* InternetOpenW(char* p0, uint p1, char* p2, char* p3, uint p4);
    
    /// <summary>
    /// Fills a block of two ints: offset 0 receives the AfxIsModuleDll result and offset 4 the
    /// instance handle. The block is returned so it can be handed to EndPostDllMain, which reads
    /// both values back.
    /// </summary>
    internal static unsafe PostDllMain* BeginPostDllMain(PostDllMain* state) {
        *((int*)state) = 0;
        *((int*)state) = AfxIsModuleDll();
        // The handle is fetched and stored whether or not the module is a DLL. Only the attach
        // call below depends on the flag.
        HINSTANCE__* instance = AfxGetInstanceHandleHelper();
        *((int*)((nint)state + 4)) = ((int)(instance));
        if ((*((int*)state) != 0)) {
            // Reason 1 is process attach. It is sent only for module DLLs, and the instance handle
            // is saved at offset 4 for the later detach.
            InternalDllMain(instance, 1u, null);
        }
        return state;
    }
    
    /// <summary>
    /// Needs the block that BeginPostDllMain filled. It reuses both the flag at offset 0 and the
    /// handle saved at offset 4 instead of asking for them again.
    /// </summary>
    internal static unsafe void EndPostDllMain(PostDllMain* state) {
        if ((*((int*)state) != 0)) {
            // Reason 0 is process detach, sent with the instance handle saved at attach time.
            InternalDllMain(((HINSTANCE__*)(*((int*)((nint)state + 4)))), 0u, null);
        }
    }
    
    /// <summary>
    /// Sends attach (reason 1) to RawDllMain with a null handle and returns the block untouched.
    /// Unlike BeginPostDllMain, it stores nothing and makes no module-DLL check.
    /// </summary>
    internal static unsafe PostRawDllMain* BeginPostRawDllMain(PostRawDllMain* state) {
        RawDllMain(null, 1u, null);
        return state;
    }
    
    internal static unsafe void RegisterExitHandler() {
        RawDllMain(null, 1u, null);
        // Attach runs right away, and RunExitHandler is queued to send detach (reason 0) when the
        // module exits.
        _atexit_m(&RunExitHandler);
    }
    
    /// <summary>
    /// Sends detach (reason 0) to match the reason-1 call that RegisterExitHandler makes, again
    /// with a null handle and a null reserved pointer.
    /// </summary>
    internal static unsafe void RunExitHandler() {
        RawDllMain(null, 0u, null);
    }
    
    /// <summary>
    /// For example, with __native_dllmain_reason at 1 and __native_vcclrit_reason still at
    /// uint.MaxValue, all three tests are false and the result is false. With the dllmain reason
    /// left at its starting uint.MaxValue, the first test alone makes the result true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeRunning() {
        // This is true while native initialization is not in a clean attach or detach state. The
        // reason is still the all-ones sentinel, a vcclrit reason is pending, or the reason is
        // something other than 0 (detach) or 1 (attach).
        return (__native_dllmain_reason == uint.MaxValue) || (__native_vcclrit_reason != uint.MaxValue) || ((__native_dllmain_reason != 1u) && (__native_dllmain_reason != 0u));
    }
    
    internal static unsafe int KeepAliveCookie(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    
    /// <summary>
    /// For example, if HasPerProcess returns true and InitializedPerProcess is still false, the
    /// result is true and HasNative is never called. Once InitializedPerProcess is set, the answer
    /// depends on the native alternative alone.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldRunStartup() {
        // C# precedence groups this as (HasPerProcess && !InitializedPerProcess) || (HasNative &&
        // !InitializedNative && uninitialized). The native startup state check applies only to
        // the second alternative.
        return (HasPerProcess() && !InitializedPerProcess) || HasNative() && !InitializedNative && __native_startup_state == __enative_startup_state.__uninitialized;
    }
    
    /// <summary>
    /// Zeroing the flag makes every later OnProcessExit call fail its first test and return,
    /// whatever ExitSignaled holds.
    /// </summary>
    internal static void ClearUnloadHookFlag() {
        UnloadHookRegistered = 0;
    }
    
    /// <summary>
    /// Reopens the once-only gate in OnProcessExit. While UnloadHookRegistered is set, the next
    /// call can run the exit work again, including another ReferenceCount decrement.
    /// </summary>
    internal static void ClearExitSignal() {
        ExitSignaled = 0;
    }
    
    /// <summary>
    /// Sets IsInitialized back to false and changes nothing else.
    /// </summary>
    internal static void ClearInitialized() {
        IsInitialized = false;
    }
    
    /// <summary>
    /// Writes the default 0 of Progress.State. The enum has no named members, so a literal is the
    /// only way to spell the value.
    /// </summary>
    internal static void ResetInitState() {
        InitState = 0;
    }
    
    /// <summary>
    /// Same reset as ResetInitState, applied to ShutdownState.
    /// </summary>
    internal static void ResetShutdownState() {
        ShutdownState = 0;
    }
    
    /// <summary>
    /// Same reset, applied to UnloadState.
    /// </summary>
    internal static void ResetUnloadState() {
        UnloadState = 0;
    }
    
    /// <summary>
    /// Same reset, applied to StartupState.
    /// </summary>
    internal static void ResetStartupState() {
        StartupState = 0;
    }
    
    /// <summary>
    /// Treats the LanguageSupport pointer as the GcHandleSlot, so AllocLanguageSupport must already
    /// have run on it. Otherwise the first 4 bytes do not hold a handle that SetGcHandleTarget can
    /// rebuild.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* support) {
        // The handle is loaded with the stage message before the step runs, so a failure in that
        // step reports this text.
        SetGcHandleTarget(((GcHandleSlot*)(support)), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomainCore();
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* support) {
        // The message is set before registering, so a failure during registration reports the
        // unload-event stage.
        SetGcHandleTarget(((GcHandleSlot*)(support)), "The C++ module failed to load during registration for the unload events.\n");
        // OnProcessExit is the handler, so whichever event fires passes through its ExitSignaled
        // gate and its ReferenceCount decrement.
        RegisterModuleUninitializer(new System.EventHandler(OnProcessExit));
    }
    
    /// <summary>
    /// ReleaseOnFailure reaches _app_exit_callback through this wrapper, while OnProcessExit calls
    /// it directly.
    /// </summary>
    internal static void NotifyAppExit() {
        _app_exit_callback();
    }
    
    internal static unsafe int ShutdownNative(void* cookie) {
        // _exit_callback runs before any flag changes, so during it InitializedPerProcess and
        // InitializedNative still hold their earlier values.
        _exit_callback();
        // With this false, the first alternative of ShouldRunStartup becomes true again whenever
        // HasPerProcess reports per-process code.
        InitializedPerProcess = false;
        // _cexit runs and the startup state is reset only when OwnsNativeStartup is set. The flag
        // is then cleared, so a repeated shutdown does not call _cexit twice.
        if (OwnsNativeStartup) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            OwnsNativeStartup = false;
        }
        // InitializedNative is cleared even when this shutdown did not own native startup.
        InitializedNative = false;
        return 0;
    }
    
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
    internal static void OnProcessExit(object source, System.EventArgs arguments) {
        // Interlocked.Exchange makes sure the exit work runs at most once, even when both the
        // process-exit and domain-unload events fire. It runs only if the unload hook was
        // registered.
        if (((UnloadHookRegistered != 0) && (System.Threading.Interlocked.Exchange(ref ExitSignaled, 1) == 0))) {
            // Only the caller that brings ReferenceCount down to zero runs UninitializeModule, so
            // earlier releases skip it.
            bool lastReference = System.Threading.Interlocked.Decrement(ref ReferenceCount) == 0;
            // The callback runs for every caller that passes the gate, even when references
            // remain, and only UninitializeModule waits for the count to reach 0. For example,
            // with ReferenceCount at 2 the decrement yields 1, the callback runs and
            // UninitializeModule is skipped.
            _app_exit_callback();
            if (lastReference) {
                UninitializeModule();
            }
        }
    }
    
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseOnFailure(CrtImplementationDetails.LanguageSupport* support, System.Exception innerException) {
        // Everything in the try, the decrement included, is covered by the catch. An exception
        // from the callback or from UninitializeModule still reaches
        // ThrowNestedModuleLoadException together with the first cause.
        try {
            // StartNativeModule calls this only after its increment has run, so this decrement
            // balances that increment.
            bool lastReference = System.Threading.Interlocked.Decrement(ref ReferenceCount) == 0;
            NotifyAppExit();
            if (lastReference) {
                UninitializeModule();
            }
        } catch (System.Exception exception) {
            // An exception raised while undoing a failed start is wrapped together with the
            // original cause, so both are kept.
            ThrowNestedModuleLoadException(innerException, exception);
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void StartNativeModule(CrtImplementationDetails.LanguageSupport* support) {
        // Records whether the increment ran, so the catch block knows whether a release is owed.
        bool referenced = false;
        // PrepareConstrainedRegions prepares the catch and finally code of the try that follows
        // before its body starts. That code then does not have to be compiled while a failure is
        // being handled.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // Any later SetGcHandleTarget call on the same slot replaces this text. The catch
            // block reports whatever text is stored at the moment the failure happens.
            SetGcHandleTarget(((GcHandleSlot*)(support)), "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The increment sits in a finally block inside a constrained region so that it cannot
            // be cut off by a thread abort. The referenced flag then reports exactly whether the
            // count was raised.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref ReferenceCount);
                referenced = true;
            }
            // Runs with the reference already counted. If it throws, the catch undoes the count
            // through ReleaseOnFailure before it rethrows.
            InitializeLanguageSupport(support);
        } catch (System.Exception exception) {
            // The failure path undoes the count only if it was raised, so a failure before the
            // increment leaves ReferenceCount unchanged.
            if (referenced) {
                ReleaseOnFailure(support, exception);
            }
            // The message rethrown is whichever stage label was last stored in the handle. That is
            // how callers see which step failed.
            ThrowModuleLoadException(GetGcHandleTarget(((GcHandleSlot*)(support))), exception);
        }
    }
    
    /// <summary>
    /// Uses the start of the LanguageSupport block as the GcHandleSlot, so later SetGcHandleTarget
    /// and GetGcHandleTarget calls on the same pointer reach this handle. The handle stays
    /// allocated until FreeLanguageSupport frees it.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* AllocLanguageSupport(CrtImplementationDetails.LanguageSupport* support) {
        AllocGcHandle(((GcHandleSlot*)(support)));
        return support;
    }
    
    /// <summary>
    /// Goes through FreeGcHandle, which frees the handle and then sets the slot to 0, so the block
    /// no longer holds the value of a freed handle.
    /// </summary>
    internal static unsafe void FreeLanguageSupport(CrtImplementationDetails.LanguageSupport* support) {
        FreeGcHandle(((GcHandleSlot*)(support)));
    }
    
    /// <summary>
    /// The handle value is written as a 4-byte int, so the slot holds it whole only when pointers
    /// are 4 bytes wide. FreeGcHandle, SetGcHandleTarget and GetGcHandleTarget read it back the
    /// same way.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcHandleSlot* AllocGcHandle(GcHandleSlot* slot) {
        // Allocates a normal handle with no target. The message strings are stored into it later
        // by SetGcHandleTarget.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *((int*)slot) = (int)handle.ToPointer();
        return slot;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeGcHandle(GcHandleSlot* slot) {
        // Rebuilds the GCHandle from the slot. The explicit conversion from IntPtr expects a value
        // that GCHandle.Alloc produced and that has not been freed yet.
        System.IntPtr pointer = new System.IntPtr(*((int*)slot));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        // Freeing the handle drops its reference to the stored message, so the message string
        // becomes collectable unless something else still holds it.
        handle.Free();
        *((int*)slot) = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe GcHandleSlot* SetGcHandleTarget(GcHandleSlot* slot, string message) {
        System.IntPtr pointer = new System.IntPtr(*((int*)slot));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        handle.Target = message;
        return slot;
    }
    
    /// <summary>
    /// Handles made by AllocGcHandle start with a null target, so this returns null when no message
    /// has been stored yet.
    /// </summary>
    internal static unsafe string GetGcHandleTarget(GcHandleSlot* slot) {
        System.IntPtr pointer = new System.IntPtr(*((int*)slot));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)(pointer));
        return ((string)(handle.Target));
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe System.ValueType GetManagedHandleValue() {
        // A null ManagedHandle gives a null result instead of a default GCHandle. Otherwise
        // GCHandle.FromIntPtr rebuilds the handle and it is returned boxed.
        if ((ManagedHandle != null)) {
            System.IntPtr pointer = new System.IntPtr(ManagedHandle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        return null;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasManagedHandle() {
        // Answers from GetLockObject, not from ManagedHandle. EnsureManagedHandle leaves
        // ManagedHandle null while it installs a lock object, so only this test shows whether a
        // lock object exists.
        return GetLockObject() != null;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void EnsureManagedHandle() {
        // A new lock object is installed only when none exists yet, and only then is the nesting
        // depth reset. Each call raises the depth by one.
        if (!HasManagedHandle()) {
            // The new object becomes the monitor target for TryEnterManagedLock and
            // ExitManagedLock.
            object lockObject = new object();
            ManagedHandle = null;
            SetLockObject(lockObject);
            LockDepth = 0;
        }
        // Example: the first call installs the object and leaves LockDepth at 1. A second call
        // skips the install and raises it to 2, so two DecrementLockDepth calls are needed before
        // ReleaseLockObject runs.
        LockDepth++;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterManagedLock() {
        bool entered = false;
        // Reads GetLockObject once for the test and again for Monitor.Enter. Both reads need to
        // return the same object for Enter and the later Exit to match.
        if (HasManagedHandle()) {
            // Enters and exits the monitor only when a lock object exists. The return value tells
            // the caller whether a matching exit is owed.
            System.Threading.Monitor.Enter(GetLockObject());
            entered = true;
        }
        return entered;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ExitManagedLock() {
        bool exited = false;
        if (HasManagedHandle()) {
            System.Threading.Monitor.Exit(GetLockObject());
            exited = true;
        }
        return exited;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureAndCheckHandle() {
        EnsureManagedHandle();
        return HasManagedHandle();
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void DecrementLockDepth() {
        // Example: with LockDepth at 2, the first call leaves 1 and releases nothing. The second
        // call reaches 0 and calls ReleaseLockObject.
        LockDepth--;
        // Dropping to depth zero releases the lock object through ReleaseLockObject. Calls must
        // pair one-for-one with EnsureManagedHandle.
        if (LockDepth == 0) {
            ReleaseLockObject();
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe int _initatexit_m() {
        int result = 0;
        // When no lock object is confirmed, nothing is allocated, the encoded pointers stay as
        // they were and the result stays 0.
        if (EnsureAndCheckHandle()) {
            // 128 bytes hold 32 slots of 4-byte function pointers, which matches the size 32
            // stored below.
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            // The table start is kept encoded. Begin and end start out equal, so the exit list is
            // empty.
            __onexitbegin_m = ((delegate*<void>*)(_encode_pointer(block.ToPointer())));
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32u;
            // 1 tells the caller that the module exit table is ready.
            result = 1;
        }
        return result;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe int _initatexit_app_domain() {
        if (EnsureAndCheckHandle()) {
            // Same 128-byte, 32-slot layout as the module table, stored in the separate app-domain
            // fields.
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((delegate*<void>*)(_encode_pointer(block.ToPointer())));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        // Returns 1 even when no handle could be set up, unlike _initatexit_m, which returns 0 in
        // that case.
        return 1;
    }
    
    /// <summary>
    /// Reads the std.basic_string located 12 bytes into the logic_error object and returns the
    /// narrow character pointer that GetStdStringChars gives for it.
    /// </summary>
    internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* error) {
        return GetStdStringChars((std.basic_string*)((nint)error + 12));
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle() {
        // typeof(ThisModule) ties the lookup to the module that declares that class, so tokens
        // resolved through this handle belong to the same module.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        System.ModuleHandle module = GetThisModuleHandle();
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
    
    internal static unsafe int UnlockSyncObject(CSyncObject* syncObject, int count, int* previousCount) {
        return 1;
    }
    
    internal static unsafe int TryInitCriticalSection(CCriticalSection* section) {
        try {
            // The Win32 critical section is stored at offset 8 inside the MFC object.
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)((nint)section + 8));
        } catch when (-1073741801 == System.Runtime.InteropServices.Marshal.GetExceptionCode()) {
            // A structured exception with exactly that code becomes a 0 result. The filter lets
            // every other exception pass unhandled.
            return 0;
        }
        // 1 means the section at offset 8 was initialized without that exception.
        return 1;
    }

    internal static unsafe int LockCriticalSection(CCriticalSection* section) {
        try {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)section + 8));
        } catch when (-1073741801 == System.Runtime.InteropServices.Marshal.GetExceptionCode()) {
            // The same exception code that TryInitCriticalSection turns into 0 becomes an MFC
            // memory exception here.
            AfxThrowMemoryException();
        }
        // Returns 1 once EnterCriticalSection has come back, at which point this thread holds the
        // section.
        return 1;
    }
    
    internal static unsafe int LockCriticalSection(CCriticalSection* section, uint dwTimeout) {
        // The timeout is ignored, and the call always blocks until the section is entered.
        return LockCriticalSection(section);
    }
    
    /// <summary>
    /// Win32 requires the leaving thread to be the one that entered, so this pairs with
    /// LockCriticalSection on the same thread and the same object. It always reports 1.
    /// </summary>
    internal static unsafe int LeaveCriticalSectionSafe(CCriticalSection* section) {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)section + 8));
        return 1;
    }
    
    internal static unsafe BaslerIPCam.CHttpLoggerCallback* CopyHttpLoggerCallback(BaslerIPCam.CHttpLoggerCallback* target, BaslerIPCam.CHttpLoggerCallback* source) {
        return target;
    }
    
    /// <summary>
    /// Copies only the 4-byte field at offset 4. The first 4 bytes of the target stay as they were.
    /// </summary>
    internal static unsafe BaslerIPCam.CParameterCallback* CopyParameterCallback(BaslerIPCam.CParameterCallback* target, BaslerIPCam.CParameterCallback* source) {
        *((int*)((nint)target + 4)) = *((int*)((nint)source + 4));
        return target;
    }
    
    internal static unsafe BaslerIPCam.CParameter* CopyParameter(BaslerIPCam.CParameter* target, BaslerIPCam.CParameter* source) {
        // The strings are copied with string assignment and the other fields byte for byte. The
        // slot at offset 0 is not copied.
        AssignString((ATL.NativeBlock*)((nint)target + 4), (ATL.NativeBlock*)((nint)source + 4));
        *((byte*)((nint)target + 8)) = *((byte*)((nint)source + 8));
        *((int*)((nint)target + 12)) = *((int*)((nint)source + 12));
        *((byte*)((nint)target + 16)) = *((byte*)((nint)source + 16));
        *((byte*)((nint)target + 17)) = *((byte*)((nint)source + 17));
        *((int*)((nint)target + 20)) = *((int*)((nint)source + 20));
        *((int*)((nint)target + 24)) = *((int*)((nint)source + 24));
        *((int*)((nint)target + 28)) = *((int*)((nint)source + 28));
        // The slot at 32 is the string GetParameterName returns. The slot at 4, copied above, is
        // the one SetParameterName writes and FindParameterByName matches.
        AssignString((ATL.NativeBlock*)((nint)target + 32), (ATL.NativeBlock*)((nint)source + 32));
        *((int*)((nint)target + 36)) = *((int*)((nint)source + 36));
        *((int*)((nint)target + 40)) = *((int*)((nint)source + 40));
        *((int*)((nint)target + 44)) = *((int*)((nint)source + 44));
        *((byte*)((nint)target + 48)) = *((byte*)((nint)source + 48));
        // Pointer fields are copied as values, so the target shares the source's owner camera at
        // 20, group at 24 and callback at 36 instead of getting copies of them. For example,
        // copying a parameter that holds a callback leaves two parameters pointing at the same
        // callback object.
        return target;
    }
    
    internal static unsafe BaslerIPCam.CIntegerParameter* CopyIntegerParameter(BaslerIPCam.CIntegerParameter* target, BaslerIPCam.CIntegerParameter* source) {
        // The shared base fields are copied first, then the integer value, minimum, maximum and
        // increment at offsets 52 to 64.
        CopyParameter(((BaslerIPCam.CParameter*)(target)), ((BaslerIPCam.CParameter*)(source)));
        *((int*)((nint)target + 52)) = *((int*)((nint)source + 52));
        *((int*)((nint)target + 56)) = *((int*)((nint)source + 56));
        *((int*)((nint)target + 60)) = *((int*)((nint)source + 60));
        *((int*)((nint)target + 64)) = *((int*)((nint)source + 64));
        return target;
    }
    
    internal static unsafe BaslerIPCam.CStringParameter* CopyStringParameter(BaslerIPCam.CStringParameter* target, BaslerIPCam.CStringParameter* source) {
        // The base fields come first, then the maximum length at 52 and the value string at 56,
        // the fields that GetStringLength and GetStringValue read.
        CopyParameter(((BaslerIPCam.CParameter*)(target)), ((BaslerIPCam.CParameter*)(source)));
        *((int*)((nint)target + 52)) = *((int*)((nint)source + 52));
        AssignString((ATL.NativeBlock*)((nint)target + 56), (ATL.NativeBlock*)((nint)source + 56));
        return target;
    }
    
    internal static unsafe BaslerIPCam.CCommandParameter* CopyCommandParameter(BaslerIPCam.CCommandParameter* target, BaslerIPCam.CCommandParameter* source) {
        // The command type adds only the done byte at offset 52. SetCommandDone writes that byte,
        // and CallParameterFunction fills it through TryExecuteCommand.
        CopyParameter(((BaslerIPCam.CParameter*)(target)), ((BaslerIPCam.CParameter*)(source)));
        *((byte*)((nint)target + 52)) = *((byte*)((nint)source + 52));
        return target;
    }
    
    internal static unsafe ATL.NativeBlock* GetParameterNameOffset(BaslerIPCam.CMilaRen* camera) {
        // Offset 68 is the same string that SetCameraUrl fills with a failing result and that
        // SetCameraFileName hands to SendFileRequest as its output.
        return (ATL.NativeBlock*)((nint)camera + 68);
    }
    
    internal static unsafe ATL.NativeBlock* GetParameterValueOffset(BaslerIPCam.CMilaRen* camera) {
        // Returns the address of the string slot at offset 72, so writing through the result
        // changes the camera itself.
        return (ATL.NativeBlock*)((nint)camera + 72);
    }
    
    /// <summary>
    /// Clears the byte at 76 and the int at 80, the same two fields that TryExecuteCommand clears
    /// before it calls CallParameterFunction.
    /// </summary>
    internal static unsafe void ResetCameraStatus(BaslerIPCam.CMilaRen* camera) {
        *((sbyte*)((nint)camera + 76)) = 0;
        *((int*)((nint)camera + 80)) = 0;
    }
    
    internal static unsafe int FindParameterGroup(BaslerIPCam.CMilaRen* camera, ATL.NativeBlock* groupName, BaslerIPCam.CParameterGroup** group) {
        __POSITION* position = (__POSITION*)(*((int*)((nint)camera + 4)));
        // Example: with three groups named A, B and A, a search for A stops at the first node and
        // returns 0 with that group in the out slot. A search for C visits all three nodes and
        // ends with the slot set to 0 and a result of -4.
        int index = 0;
        // Walks the group list through its count at offset 12 instead of testing for a null next
        // link. The list head comes from offset 4, and each node keeps its next link at 0 and its
        // group at 8.
        if ((index < *((int*)((nint)camera + 12)))) {
            do {
                __POSITION* current = position;
                position = ((__POSITION*)(*((int*)(position))));
                // The out slot receives each candidate before the compare, so during the walk it
                // already points at the group being tested.
                BaslerIPCam.CParameterGroup* candidate = ((BaslerIPCam.CParameterGroup*)(*((int*)((nint)current + 8))));
                *((int*)group) = ((int)(candidate));
                // Compares against each group's name at offset 28. A result of 0 means equal, so
                // the first matching group wins.
                if (CompareNativeString((ATL.NativeBlock*)((nint)candidate + 28), GetStringChars((ATL.CSimpleStringT*)groupName)) == 0) {
                    return 0;
                }
                index++;
            } while (index < *((int*)((nint)camera + 12)));
        }
        *((int*)group) = 0;
        // -4 means no group has that name.
        return -4;
    }
    
    /// <summary>
    /// Destroys only the string at the start of the entry. The entry's own memory is not freed
    /// here.
    /// </summary>
    internal static unsafe void ReleaseEnumEntry(BaslerIPCam.sEnumEntry* entry) {
        DestroyString(((ATL.NativeBlock*)(entry)));
    }
    
    /// <summary>
    /// Thread entry adapter: the void* parameter must be a camera pointer, and the loop's int
    /// result becomes the thread's uint exit code. For example, a result of -1 becomes 4294967295.
    /// </summary>
    internal static unsafe uint RunCameraThread(void* pParam) {
        return (uint)CameraThreadLoop((BaslerIPCam.CMilaRen*)pParam);
    }
    
    /// <summary>
    /// Returns the address of the string slot at offset 56, not a copy, so assigning through it
    /// changes the camera.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetCameraAddress(BaslerIPCam.CMilaRen* camera) {
        return (ATL.NativeBlock*)((nint)camera + 56);
    }
    
    /// <summary>
    /// Offset 84. Like the other getters here, it returns an address inside the camera object.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetCameraUserName(BaslerIPCam.CMilaRen* camera) {
        return (ATL.NativeBlock*)((nint)camera + 84);
    }

    /// <summary>
    /// Offset 88, the slot after the user name, again returned by address.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetCameraPassword(BaslerIPCam.CMilaRen* camera) {
        return (ATL.NativeBlock*)((nint)camera + 88);
    }
    
    /// <summary>
    /// Reads the int at offset 92 by value, so later changes in the camera do not show up in a
    /// number already returned.
    /// </summary>
    internal static unsafe int GetCameraThreadId(BaslerIPCam.CMilaRen* camera) {
        return *((int*)((nint)camera + 92));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCameraOpen(BaslerIPCam.CMilaRen* camera) {
        if (*((int*)((nint)camera + 60)) != 0)
            return true;
        else
            return false;
    }

    internal static unsafe int SetCameraUrl(BaslerIPCam.CMilaRen* camera, ATL.NativeBlock* url, ATL.NativeBlock* result) {
        // The session is reinterpreted from int to uint. Before it is passed on, only its zero
        // test matters.
        uint session = ((uint)(*((int*)((nint)camera + 60))));
        // Session 0 means the camera is not open, so -11 is stored as the camera status and also
        // returned.
        if (session == 0) {
            *((int*)((nint)camera + 64)) = -11;
            return -11;
        }
        *((int*)((nint)camera + 64)) = 0;
        // The status at 64 is reset first, so a success leaves 0 there and returns 0. For example,
        // a failing request leaves -2 both at offset 64 and as the return value.
        if (SendUrlRequest(session, url, result, 0) != 0) {
            // On failure the result text is kept at offset 68, the field that
            // GetParameterNameOffset exposes, and the status becomes -2.
            AssignString((ATL.NativeBlock*)((nint)camera + 68), result);
            *((int*)((nint)camera + 64)) = -2;
        }
        return *((int*)((nint)camera + 64));
    }
    
    internal static unsafe int SetCameraFileName(BaslerIPCam.CMilaRen* camera, ATL.NativeBlock* fileName) {
        uint session = ((uint)(*((int*)((nint)camera + 60))));
        if (session == 0) {
            *((int*)((nint)camera + 64)) = -11;
            return -11;
        }
        // Unlike SetCameraUrl, the status at 64 is not reset before the request, so after a
        // success it keeps whatever an earlier call stored. The request writes its output straight
        // into the string at offset 68.
        int result = SendFileRequest(session, fileName, (ATL.NativeBlock*)((nint)camera + 68));
        // A failure stores -12 as the camera status but returns SendFileRequest's own result, so
        // the two values can differ.
        if ((result != 0)) {
            *((int*)((nint)camera + 64)) = -12;
        }
        return result;
    }

    internal static unsafe int SetCameraLoggerCallback(BaslerIPCam.CMilaRen* camera, BaslerIPCam.CHttpLoggerCallback* ptr) {
        // Only one logger can be attached at a time. Attaching a second records and returns -14,
        // and detaching when none is attached returns -15.
        if (*((int*)((nint)camera + 140)) != 0) {
            *((int*)((nint)camera + 64)) = -14;
            return -14;
        }
        *((int*)((nint)camera + 140)) = ((int)(ptr));
        // A successful attach returns 0 and leaves the status at 64 unchanged.
        return 0;
    }

    internal static unsafe int ClearCameraLoggerCallback(BaslerIPCam.CMilaRen* camera) {
        if (*((int*)((nint)camera + 140)) == 0) {
            *((int*)((nint)camera + 64)) = -15;
            return -15;
        }
        *((int*)((nint)camera + 140)) = 0;
        // Only the stored pointer is cleared. The callback object itself is not touched.
        return 0;
    }
    
    internal static unsafe BaslerIPCam.CHttpLoggerCallback* GetCameraLoggerCallback(BaslerIPCam.CMilaRen* camera) {
        // Returns null when no logger is attached, because ClearCameraLoggerCallback writes 0 to
        // the same offset.
        return ((BaslerIPCam.CHttpLoggerCallback*)(*((int*)((nint)camera + 140))));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringEqual(ATL.NativeBlock* str1, ATL.NativeBlock* str2) {
        // Equal means CompareNativeString returned exactly 0. The characters of the second string
        // are fetched through GetStringChars.
        if (CompareNativeString(str1, GetStringChars((ATL.CSimpleStringT*)str2)) == 0)
            return true;
        else
            return false;
    }
    
    /// <summary>
    /// For this value the string sits at offset 4, after the eFunction key that GetFunctionValueKey
    /// reads at offset 0. The key is a plain integer and needs no cleanup.
    /// </summary>
    internal static unsafe void ReleaseFunctionValue(std.cm* value) {
        DestroyString((ATL.NativeBlock*)((nint)value + 4));
    }
    
    /// <summary>
    /// Reads a node pointer from the holder's first 4 bytes and frees it with delete. The value
    /// inside the node is not destroyed here.
    /// </summary>
    internal static unsafe void FreeFunctionNode(std.cn* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    /// <summary>
    /// Here the string is at offset 0, the same address GetStringValueKey returns, so the key
    /// itself is the string being destroyed.
    /// </summary>
    internal static unsafe void ReleaseStringValue(std.co* value) {
        DestroyString(((ATL.NativeBlock*)(value)));
    }
    
    /// <summary>
    /// Same node free as FreeFunctionNode, for this holder type.
    /// </summary>
    internal static unsafe void FreeStringNode(std.cp* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    /// <summary>
    /// Int-keyed values keep their string at offset 4, after the 4-byte key that GetIntValueKey
    /// returns.
    /// </summary>
    internal static unsafe void ReleaseIntValue(std.cq* value) {
        DestroyString((ATL.NativeBlock*)((nint)value + 4));
    }
    
    internal static unsafe void FreeIntNode(std.cr* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    /// <summary>
    /// A name value is the string itself, starting at offset 0.
    /// </summary>
    internal static unsafe void ReleaseNameValue(std.cs* value) {
        DestroyString(((ATL.NativeBlock*)(value)));
    }
    
    internal static unsafe void FreeNameNode(std.ct* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    /// <summary>
    /// As with the int values, the eParameterType key takes the first 4 bytes and the string
    /// follows at offset 4.
    /// </summary>
    internal static unsafe void ReleaseTypeValue(std.cu* value) {
        DestroyString((ATL.NativeBlock*)((nint)value + 4));
    }
    
    internal static unsafe void FreeTypeNode(std.cv* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    /// <summary>
    /// Text, label and tag values all start with their string at offset 0, matching the keys that
    /// their value-key helpers return.
    /// </summary>
    internal static unsafe void ReleaseTextValue(std.cw* value) {
        DestroyString(((ATL.NativeBlock*)(value)));
    }
    
    internal static unsafe void FreeTextNode(std.cx* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    internal static unsafe void ReleaseLabelValue(std.cy* value) {
        DestroyString(((ATL.NativeBlock*)(value)));
    }
    
    internal static unsafe void FreeLabelNode(std.cz* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    internal static unsafe void ReleaseTagValue(std.da* value) {
        DestroyString(((ATL.NativeBlock*)(value)));
    }
    
    internal static unsafe void FreeTagNode(std.db* holder) {
        delete(((void*)(*((int*)holder))));
    }
    
    /// <summary>
    /// Node values start at offset 12, after the links at 0, 4 and 8. The key is the first field of
    /// the value.
    /// </summary>
    internal static unsafe BaslerIPCam.eFunction* GetFunctionNodeKey(std.dd._Node* _Pnode) {
        return ((BaslerIPCam.eFunction*)((nint)_Pnode + 12));
    }
    
    /// <summary>
    /// Builds an end iterator. The container word comes from the tree's first 4 bytes and the node
    /// word from the head pointer at offset 24, so end refers to the head node itself.
    /// </summary>
    internal static unsafe std.bm.iterator* GetFunctionTreeEnd(std.bm* tree, std.bm.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFunctionLess(std.bw* comparer, BaslerIPCam.eFunction* _Left, BaslerIPCam.eFunction* _Right) {
        if (*((int*)_Left) < *((int*)_Right))
            return true;
        else
            return false;
    }
    
    /// <summary>
    /// The string key sits at offset 12 of the node, the start of the stored value.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetStringNodeKey(std.de._Node* _Pnode) {
        return (ATL.NativeBlock*)((nint)_Pnode + 12);
    }
    
    /// <summary>
    /// Same end-iterator construction as GetFunctionTreeEnd, for this tree type.
    /// </summary>
    internal static unsafe std.bn.iterator* GetStringTreeEnd(std.bn* tree, std.bn.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringLess(std.bx* comparer, ATL.NativeBlock* _Left, ATL.NativeBlock* _Right) {
        if (CompareNativeString(_Left, GetStringChars((ATL.CSimpleStringT*)_Right)) < 0)
            return true;
        else
            return false;
    }
    
    /// <summary>
    /// The int key is read at node offset 12, the start of the stored value.
    /// </summary>
    internal static unsafe int* GetIntNodeKey(std.df._Node* _Pnode) {
        return ((int*)((nint)_Pnode + 12));
    }
    
    internal static unsafe std.bo.iterator* GetIntTreeEnd(std.bo* tree, std.bo.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIntLess(std.bz* comparer, int* _Left, int* _Right) {
        if ((*_Left < *_Right))
            return true;
        else
            return false;
    }
    
    /// <summary>
    /// Like the other string-keyed nodes, the name key is at offset 12.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetNameNodeKey(std.dg._Node* _Pnode) {
        return (ATL.NativeBlock*)((nint)_Pnode + 12);
    }
    
    internal static unsafe std.bp.iterator* GetNameTreeEnd(std.bp* tree, std.bp.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    /// <summary>
    /// The eParameterType key is read as a 4-byte value at node offset 12.
    /// </summary>
    internal static unsafe BaslerIPCam.eParameterType* GetTypeNodeKey(std.dh._Node* _Pnode) {
        return ((BaslerIPCam.eParameterType*)((nint)_Pnode + 12));
    }
    
    internal static unsafe std.bq.iterator* GetTypeTreeEnd(std.bq* tree, std.bq.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsParameterTypeLess(std.ca* comparer, BaslerIPCam.eParameterType* _Left, BaslerIPCam.eParameterType* _Right) {
        if (*((int*)_Left) < *((int*)_Right))
            return true;
        else
            return false;
    }
    
    internal static unsafe ATL.NativeBlock* GetTextNodeKey(std.di._Node* _Pnode) {
        return (ATL.NativeBlock*)((nint)_Pnode + 12);
    }
    
    internal static unsafe std.br.iterator* GetTextTreeEnd(std.br* tree, std.br.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    internal static unsafe ATL.NativeBlock* GetLabelNodeKey(std.dj._Node* _Pnode) {
        return (ATL.NativeBlock*)((nint)_Pnode + 12);
    }
    
    internal static unsafe std.bs.iterator* GetLabelTreeEnd(std.bs* tree, std.bs.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    /// <summary>
    /// Tag nodes keep their string key at offset 12, the same place the text and label nodes use.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetTagNodeKey(std.dk._Node* _Pnode) {
        return (ATL.NativeBlock*)((nint)_Pnode + 12);
    }
    
    internal static unsafe std.bt.iterator* GetTagTreeEnd(std.bt* tree, std.bt.iterator* iterator) {
        *((int*)((nint)iterator + 4)) = *((int*)((nint)tree + 24));
        *((int*)iterator) = *((int*)tree);
        return iterator;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFunctionIteratorEqual(std.bm.const_iterator* iterator, std.bm.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        // A null container, or iterators from different containers, goes to the invalid-parameter
        // handler before the node pointers at offset 4 are compared.
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        // After the check, equality depends only on the node words at offset 4. Two end iterators
        // that GetFunctionTreeEnd builds for the same tree therefore compare equal.
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    /// <summary>
    /// Reads the node word without the container check that the equality helpers make.
    /// </summary>
    internal static unsafe std.dd._Node* GetFunctionIteratorNode(std.bm.const_iterator* iterator) {
        return (std.dd._Node*)(*((int*)((nint)iterator + 4)));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringIteratorEqual(std.bn.const_iterator* iterator, std.bn.const_iterator* _Right) {
        // Same container check and node compare as IsFunctionIteratorEqual, for this iterator
        // type.
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIntIteratorEqual(std.bo.const_iterator* iterator, std.bo.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    internal static unsafe std.df._Node* GetIntIteratorNode(std.bo.const_iterator* iterator) {
        // Returns the node word at offset 4 directly, as GetFunctionIteratorNode does for its
        // iterator type.
        return (std.df._Node*)(*((int*)((nint)iterator + 4)));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNameIteratorEqual(std.bp.const_iterator* iterator, std.bp.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTypeIteratorEqual(std.bq.const_iterator* iterator, std.bq.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    internal static unsafe std.dh._Node* GetTypeIteratorNode(std.bq.const_iterator* iterator) {
        return (std.dh._Node*)(*((int*)((nint)iterator + 4)));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTextIteratorEqual(std.br.const_iterator* iterator, std.br.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLabelIteratorEqual(std.bs.const_iterator* iterator, std.bs.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsTagIteratorEqual(std.bt.const_iterator* iterator, std.bt.const_iterator* _Right) {
        uint container = ((uint)(*((int*)iterator)));
        if (container == 0u || ((int)container != *((int*)_Right))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)((nint)iterator + 4)) == *((int*)((nint)_Right + 4));
    }
    
    /// <summary>
    /// Offset 21 is the byte that the erase walks test. A non-zero value ends them.
    /// </summary>
    internal static unsafe sbyte* GetFunctionNodeNilFlag(std.dd._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    /// <summary>
    /// The left link is at offset 0, which is why the erase walks read the next node straight from
    /// the node pointer.
    /// </summary>
    internal static unsafe std.dd._Node** GetFunctionNodeLeft(std.dd._Node* _Pnode) {
        return ((std.dd._Node**)(_Pnode));
    }
    
    internal static unsafe std.dd._Node** GetFunctionNodeParent(std.dd._Node* _Pnode) {
        // The parent link follows at offset 4.
        return ((std.dd._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.dd._Node** GetFunctionNodeRight(std.dd._Node* _Pnode) {
        // The right link is at offset 8. The erase walks recurse into it before they follow the
        // left link.
        return ((std.dd._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe std.dd._Node** GetFunctionTreeRightmost(std.bm* tree) {
        // Through the head node, offset 4 holds the root and offset 8 the rightmost node.
        return (std.dd._Node**)(*((int*)((nint)tree + 24)) + 8);
    }
    
    internal static unsafe BaslerIPCam.eFunction* GetFunctionValueKey(std.cm* _Val) {
        // The key is at offset 0 of the value, which is offset 12 of the node, as
        // GetFunctionNodeKey shows.
        return ((BaslerIPCam.eFunction*)(_Val));
    }
    
    internal static unsafe void DeallocateFunctionNode(std.dm* allocator, std.dd._Node* _Ptr, uint count) {
        // Each node is one allocation, released with a single delete whatever count holds.
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetStringNodeNilFlag(std.de._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.de._Node** GetStringNodeLeft(std.de._Node* _Pnode) {
        return ((std.de._Node**)(_Pnode));
    }
    
    internal static unsafe std.de._Node** GetStringNodeParent(std.de._Node* _Pnode) {
        return ((std.de._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.de._Node** GetStringNodeRight(std.de._Node* _Pnode) {
        return ((std.de._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe ATL.NativeBlock* GetStringValueKey(std.co* _Val) {
        return ((ATL.NativeBlock*)(_Val));
    }
    
    internal static unsafe void DeallocateStringNode(std.dp* allocator, std.de._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetIntNodeNilFlag(std.df._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.df._Node** GetIntNodeLeft(std.df._Node* _Pnode) {
        return ((std.df._Node**)(_Pnode));
    }
    
    internal static unsafe std.df._Node** GetIntNodeParent(std.df._Node* _Pnode) {
        return ((std.df._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.df._Node** GetIntNodeRight(std.df._Node* _Pnode) {
        return ((std.df._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe std.df._Node** GetIntTreeRightmost(std.bo* tree) {
        return (std.df._Node**)(*((int*)((nint)tree + 24)) + 8);
    }
    
    internal static unsafe int* GetIntValueKey(std.cq* _Val) {
        return ((int*)(_Val));
    }
    
    internal static unsafe void DeallocateIntNode(std.dr* allocator, std.df._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetNameNodeNilFlag(std.dg._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.dg._Node** GetNameNodeLeft(std.dg._Node* _Pnode) {
        return ((std.dg._Node**)(_Pnode));
    }
    
    internal static unsafe std.dg._Node** GetNameNodeParent(std.dg._Node* _Pnode) {
        return ((std.dg._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.dg._Node** GetNameNodeRight(std.dg._Node* _Pnode) {
        return ((std.dg._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe ATL.NativeBlock* GetNameValueKey(std.cs* _Val) {
        return ((ATL.NativeBlock*)(_Val));
    }
    
    internal static unsafe void DeallocateNameNode(std.dt* allocator, std.dg._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetTypeNodeNilFlag(std.dh._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.dh._Node** GetTypeNodeLeft(std.dh._Node* _Pnode) {
        return ((std.dh._Node**)(_Pnode));
    }
    
    internal static unsafe std.dh._Node** GetTypeNodeParent(std.dh._Node* _Pnode) {
        return ((std.dh._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.dh._Node** GetTypeNodeRight(std.dh._Node* _Pnode) {
        return ((std.dh._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe std.dh._Node** GetTypeTreeRightmost(std.bq* tree) {
        return (std.dh._Node**)(*((int*)((nint)tree + 24)) + 8);
    }
    
    internal static unsafe BaslerIPCam.eParameterType* GetTypeValueKey(std.cu* _Val) {
        return ((BaslerIPCam.eParameterType*)(_Val));
    }
    
    internal static unsafe void DeallocateTypeNode(std.dv* allocator, std.dh._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetTextNodeNilFlag(std.di._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.di._Node** GetTextNodeLeft(std.di._Node* _Pnode) {
        return ((std.di._Node**)(_Pnode));
    }
    
    internal static unsafe std.di._Node** GetTextNodeParent(std.di._Node* _Pnode) {
        return ((std.di._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.di._Node** GetTextNodeRight(std.di._Node* _Pnode) {
        return ((std.di._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe ATL.NativeBlock* GetTextValueKey(std.cw* _Val) {
        return ((ATL.NativeBlock*)(_Val));
    }
    
    internal static unsafe void DeallocateTextNode(std.dy* allocator, std.di._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetLabelNodeNilFlag(std.dj._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.dj._Node** GetLabelNodeLeft(std.dj._Node* _Pnode) {
        return ((std.dj._Node**)(_Pnode));
    }
    
    internal static unsafe std.dj._Node** GetLabelNodeParent(std.dj._Node* _Pnode) {
        return ((std.dj._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.dj._Node** GetLabelNodeRight(std.dj._Node* _Pnode) {
        return ((std.dj._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe ATL.NativeBlock* GetLabelValueKey(std.cy* _Val) {
        return ((ATL.NativeBlock*)(_Val));
    }
    
    internal static unsafe void DeallocateLabelNode(std.ea* allocator, std.dj._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    internal static unsafe sbyte* GetTagNodeNilFlag(std.dk._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 21));
    }
    
    internal static unsafe std.dk._Node** GetTagNodeLeft(std.dk._Node* _Pnode) {
        return ((std.dk._Node**)(_Pnode));
    }
    
    internal static unsafe std.dk._Node** GetTagNodeParent(std.dk._Node* _Pnode) {
        return ((std.dk._Node**)((nint)_Pnode + 4));
    }
    
    internal static unsafe std.dk._Node** GetTagNodeRight(std.dk._Node* _Pnode) {
        return ((std.dk._Node**)((nint)_Pnode + 8));
    }
    
    internal static unsafe ATL.NativeBlock* GetTagValueKey(std.da* _Val) {
        return ((ATL.NativeBlock*)(_Val));
    }
    
    internal static unsafe void DeallocateTagNode(std.ec* allocator, std.dk._Node* _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Moves the iterator in place through the native increment and returns the same pointer, so
    /// calls can be chained.
    /// </summary>
    internal static unsafe std.bm.const_iterator* AdvanceFunctionIterator(std.bm.const_iterator* iterator) {
        IncrementFunctionIterator(iterator);
        return iterator;
    }
    
    /// <summary>
    /// Moves the iterator back in place. The result is the argument itself, not a new iterator.
    /// </summary>
    internal static unsafe std.bm.const_iterator* RetreatFunctionIterator(std.bm.const_iterator* iterator) {
        DecrementFunctionIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bn.const_iterator* AdvanceStringIterator(std.bn.const_iterator* iterator) {
        IncrementStringIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bo.const_iterator* AdvanceIntIterator(std.bo.const_iterator* iterator) {
        IncrementIntIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bo.const_iterator* RetreatIntIterator(std.bo.const_iterator* iterator) {
        DecrementIntIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bp.const_iterator* AdvanceNameIterator(std.bp.const_iterator* iterator) {
        IncrementNameIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bq.const_iterator* AdvanceTypeIterator(std.bq.const_iterator* iterator) {
        IncrementTypeIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bq.const_iterator* RetreatTypeIterator(std.bq.const_iterator* iterator) {
        DecrementTypeIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.br.const_iterator* AdvanceTextIterator(std.br.const_iterator* iterator) {
        IncrementTextIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bs.const_iterator* AdvanceLabelIterator(std.bs.const_iterator* iterator) {
        IncrementLabelIterator(iterator);
        return iterator;
    }
    
    internal static unsafe std.bt.const_iterator* AdvanceTagIterator(std.bt.const_iterator* iterator) {
        IncrementTagIterator(iterator);
        return iterator;
    }
    
    /// <summary>
    /// Offset 20 holds the colour byte, just before the nil byte at 21.
    /// </summary>
    internal static unsafe sbyte* GetFunctionNodeColor(std.dd._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.dd._Node** GetFunctionTreeRoot(std.bm* tree) {
        // Goes through the head pointer at offset 24, where offset 4 of the head node holds the
        // root.
        return (std.dd._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetStringNodeColor(std.de._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.de._Node** GetStringTreeRoot(std.bn* tree) {
        return (std.de._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetIntNodeColor(std.df._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.df._Node** GetIntTreeRoot(std.bo* tree) {
        return (std.df._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetNameNodeColor(std.dg._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.dg._Node** GetNameTreeRoot(std.bp* tree) {
        return (std.dg._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetTypeNodeColor(std.dh._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.dh._Node** GetTypeTreeRoot(std.bq* tree) {
        return (std.dh._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetTextNodeColor(std.di._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.di._Node** GetTextTreeRoot(std.br* tree) {
        return (std.di._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetLabelNodeColor(std.dj._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.dj._Node** GetLabelTreeRoot(std.bs* tree) {
        return (std.dj._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    internal static unsafe sbyte* GetTagNodeColor(std.dk._Node* _Pnode) {
        return ((sbyte*)((nint)_Pnode + 20));
    }
    
    internal static unsafe std.dk._Node** GetTagTreeRoot(std.bt* tree) {
        return (std.dk._Node**)(*((int*)((nint)tree + 24)) + 4);
    }
    
    /// <summary>
    /// Example: for a root R with left child L and right child C, the loop first erases C's subtree
    /// by recursion and frees R. It then moves to L, erases L's right subtree, frees L, and stops
    /// at the nil node below L.
    /// </summary>
    internal static unsafe void EraseFunctionSubtree(std.bm* tree, std.dd._Node* _Rootnode) {
        std.dd._Node* next = _Rootnode;
        // The byte at offset 21 is the nil flag. Sentinel nodes end the walk, so an empty subtree
        // does nothing.
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                // Erases the right subtree recursively, then follows the left link in the loop.
                // This keeps recursion depth bounded by right-going paths.
                EraseFunctionSubtree(tree, *((std.dd._Node**)((nint)next + 8)));
                // The left link is read before the node is freed, because the node's memory cannot
                // be read after delete.
                next = *((std.dd._Node**)(next));
                std.cm* value = (std.cm*)((nint)_Rootnode + 12);
                // The value's string at offset 4 of the stored pair is destroyed before its node
                // memory is freed.
                DestroyString((ATL.NativeBlock*)((nint)value + 4));
                // The node is freed only after its value's string, because the string lives inside
                // the node.
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    /// <summary>
    /// Destroys the value's string in place but leaves the node allocated. DeallocateFunctionNode
    /// frees the memory as a separate step.
    /// </summary>
    internal static unsafe void DestroyFunctionNodeValue(std.dm* allocator, std.dd._Node* _Ptr) {
        std.cm* value = (std.cm*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)((nint)value + 4));
    }
    
    /// <summary>
    /// Same walk as EraseFunctionSubtree, except that the value's string is at offset 0 of the
    /// value instead of 4.
    /// </summary>
    internal static unsafe void EraseStringSubtree(std.bn* tree, std.de._Node* _Rootnode) {
        std.de._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseStringSubtree(tree, *((std.de._Node**)((nint)next + 8)));
                next = *((std.de._Node**)(next));
                std.co* value = (std.co*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)value);
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    /// <summary>
    /// Destroys the string at the start of the value and leaves the node for DeallocateStringNode.
    /// </summary>
    internal static unsafe void DestroyStringNodeValue(std.dp* allocator, std.de._Node* _Ptr) {
        std.co* value = (std.co*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)value);
    }
    
    /// <summary>
    /// Same walk again. Int-keyed values keep their string at offset 4, behind the key.
    /// </summary>
    internal static unsafe void EraseIntSubtree(std.bo* tree, std.df._Node* _Rootnode) {
        std.df._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseIntSubtree(tree, *((std.df._Node**)((nint)next + 8)));
                next = *((std.df._Node**)(next));
                std.cq* value = (std.cq*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)((nint)value + 4));
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    internal static unsafe void DestroyIntNodeValue(std.dr* allocator, std.df._Node* _Ptr) {
        std.cq* value = (std.cq*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)((nint)value + 4));
    }
    
    /// <summary>
    /// Name values begin with their string, so it is destroyed at the value's own address.
    /// </summary>
    internal static unsafe void EraseNameSubtree(std.bp* tree, std.dg._Node* _Rootnode) {
        std.dg._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseNameSubtree(tree, *((std.dg._Node**)((nint)next + 8)));
                next = *((std.dg._Node**)(next));
                std.cs* value = (std.cs*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)value);
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    internal static unsafe void DestroyNameNodeValue(std.dt* allocator, std.dg._Node* _Ptr) {
        std.cs* value = (std.cs*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)value);
    }
    
    /// <summary>
    /// The type key takes the first 4 bytes, so the string to destroy is at offset 4.
    /// </summary>
    internal static unsafe void EraseTypeSubtree(std.bq* tree, std.dh._Node* _Rootnode) {
        std.dh._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseTypeSubtree(tree, *((std.dh._Node**)((nint)next + 8)));
                next = *((std.dh._Node**)(next));
                std.cu* value = (std.cu*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)((nint)value + 4));
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    internal static unsafe void DestroyTypeNodeValue(std.dv* allocator, std.dh._Node* _Ptr) {
        std.cu* value = (std.cu*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)((nint)value + 4));
    }
    
    /// <summary>
    /// Text values begin with their string, as name values do.
    /// </summary>
    internal static unsafe void EraseTextSubtree(std.br* tree, std.di._Node* _Rootnode) {
        std.di._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseTextSubtree(tree, *((std.di._Node**)((nint)next + 8)));
                next = *((std.di._Node**)(next));
                std.cw* value = (std.cw*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)value);
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    internal static unsafe void DestroyTextNodeValue(std.dy* allocator, std.di._Node* _Ptr) {
        std.cw* value = (std.cw*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)value);
    }
    
    /// <summary>
    /// Label values begin with their string as well.
    /// </summary>
    internal static unsafe void EraseLabelSubtree(std.bs* tree, std.dj._Node* _Rootnode) {
        std.dj._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseLabelSubtree(tree, *((std.dj._Node**)((nint)next + 8)));
                next = *((std.dj._Node**)(next));
                std.cy* value = (std.cy*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)value);
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    internal static unsafe void DestroyLabelNodeValue(std.ea* allocator, std.dj._Node* _Ptr) {
        std.cy* value = (std.cy*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)value);
    }
    
    /// <summary>
    /// Tag values begin with their string. The walk and the freeing order are the same as in the
    /// other six erase helpers.
    /// </summary>
    internal static unsafe void EraseTagSubtree(std.bt* tree, std.dk._Node* _Rootnode) {
        std.dk._Node* next = _Rootnode;
        if ((*((sbyte*)((nint)_Rootnode + 21)) == 0)) {
            do {
                EraseTagSubtree(tree, *((std.dk._Node**)((nint)next + 8)));
                next = *((std.dk._Node**)(next));
                std.da* value = (std.da*)((nint)_Rootnode + 12);
                DestroyString((ATL.NativeBlock*)value);
                delete(((void*)(_Rootnode)));
                _Rootnode = next;
            } while ((*((sbyte*)((nint)next + 21)) == 0));
        }
    }
    
    internal static unsafe void DestroyTagNodeValue(std.ec* allocator, std.dk._Node* _Ptr) {
        std.da* value = (std.da*)((nint)_Ptr + 12);
        DestroyString((ATL.NativeBlock*)value);
    }
    
    internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right) {
        // Swapping a byte with itself is skipped, so the same pointer may be passed for both
        // sides.
        if (((nint)_Left != (nint)_Right)) {
            sbyte temporary = *_Left;
            *_Left = *_Right;
            *_Right = temporary;
        }
    }
    
    /// <summary>
    /// Moves raw pointer values, not the parameters they point at. After loading, the array holds
    /// whatever addresses were stored in the archive.
    /// </summary>
    internal static unsafe void SerializeParameterPointers(CArchive* archive, BaslerIPCam.CParameter** pElements, int nCount) {
        // A non-zero count with a null array is rejected. A zero count with a null array is
        // allowed, and then nothing is read or written.
        if (((nCount != 0) && (pElements == null))) {
            AfxThrowInvalidArgException();
        }
        // Bit 1 of the archive mode word at offset 24 marks loading. When it is clear, the archive
        // is storing and this branch writes the raw 4-byte pointer values.
        if (((*((int*)((nint)archive + 24)) & 1) == 0)) {
            // Example: an nCount of 3 writes one chunk of 12 bytes. An nCount of 600000000 writes
            // 536870911 pointers first, then the remaining 63129089.
            uint remaining = ((uint)(nCount));
            BaslerIPCam.CParameter** cursor = pElements;
            if ((((uint)(nCount)) > 0)) {
                do {
                    // Caps each write at 536870911 (0x1FFFFFFF) pointers, so chunk * 4 stays
                    // within a 32-bit uint. For example, 0x1FFFFFFF * 4 = 0x7FFFFFFC, which still
                    // fits.
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    WriteArchive(archive, ((void*)(cursor)), chunk * 4u);
                    remaining -= chunk;
                    // Advances by the bytes just handled, so the next chunk starts right after the
                    // previous one.
                    cursor = ((BaslerIPCam.CParameter**)((int)(chunk * 4u) + (nint)cursor));
                }
                while (remaining > 0);
            }
            return;
        }
        // Loading uses the same chunking as storing, but checks the read count of each chunk.
        uint remainingToRead = ((uint)(nCount));
        BaslerIPCam.CParameter** readCursor = pElements;
        if ((((uint)(nCount)) > 0)) {
            do {
                uint chunk = remainingToRead < 536870911u ? remainingToRead : 536870911u;
                uint bytes = chunk * 4u;
                // A short read means the archive ended early. Code 3 is passed to
                // AfxThrowArchiveException so no partially filled array goes unnoticed.
                if (ReadArchive(archive, ((void*)(readCursor)), bytes) != bytes) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remainingToRead -= chunk;
                readCursor = ((BaslerIPCam.CParameter**)((int)(chunk * 4u) + (nint)readCursor));
            }
            while (remainingToRead > 0);
        }
    }
    
    /// <summary>
    /// Same algorithm as SerializeParameterPointers, for group pointers of 4 bytes each.
    /// </summary>
    internal static unsafe void SerializeParameterGroupPointers(CArchive* archive, BaslerIPCam.CParameterGroup** pElements, int nCount) {
        if (((nCount != 0) && (pElements == null))) {
            AfxThrowInvalidArgException();
        }
        if (((*((int*)((nint)archive + 24)) & 1) == 0)) {
            uint remaining = ((uint)(nCount));
            BaslerIPCam.CParameterGroup** cursor = pElements;
            if ((((uint)(nCount)) > 0)) {
                do {
                    uint chunk = remaining < 536870911u ? remaining : 536870911u;
                    WriteArchive(archive, ((void*)(cursor)), chunk * 4u);
                    remaining -= chunk;
                    cursor = ((BaslerIPCam.CParameterGroup**)((int)(chunk * 4u) + (nint)cursor));
                }
                while (remaining > 0);
            }
            return;
        }
        uint remainingToRead = ((uint)(nCount));
        BaslerIPCam.CParameterGroup** readCursor = pElements;
        if ((((uint)(nCount)) > 0)) {
            do {
                uint chunk = remainingToRead < 536870911u ? remainingToRead : 536870911u;
                uint bytes = chunk * 4u;
                if (ReadArchive(archive, ((void*)(readCursor)), bytes) != bytes) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remainingToRead -= chunk;
                readCursor = ((BaslerIPCam.CParameterGroup**)((int)(chunk * 4u) + (nint)readCursor));
            }
            while (remainingToRead > 0);
        }
    }
    
    internal static unsafe void CopyMemorySafe(void* _S1, uint _S1max, void* _S2, uint _N) {
        // _S1max bounds the write: memcpy_s reports an error instead of copying more than _S1max
        // bytes. Callers therefore pass the destination's capacity here, not the source length.
        switch (memcpy_s(_S1, _S1max, _S2, _N)) {
        case 0:
        // A result of 80 (STRUNCATE) is accepted as success here along with 0. Any other non-zero
        // result raises.
        case 80:
            break;
        // A result of 12 is raised as an MFC memory exception.
        case 12:
            AfxThrowMemoryException();
            AfxThrowInvalidArgException();
            break;
        default:
            AfxThrowInvalidArgException();
            break;
        }
    }
    
    internal static unsafe void delete(void* pointer, void* place) {
    }
    
    internal static unsafe ATL.NativeBlock* GetStringArrayElement(CStringArray* array, int nIndex) {
        // Indices outside 0 to count-1 raise an invalid-argument exception. Elements are 4-byte
        // string slots at the data pointer at offset 4.
        if (((nIndex >= 0) && (nIndex < *((int*)((nint)array + 8))))) {
            // Example: with 3 elements and data at address D, index 2 returns D + 8. Index 3 or -1
            // goes to AfxThrowInvalidArgException.
            return (ATL.NativeBlock*)(nIndex * 4 + *((int*)((nint)array + 4)));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    
    internal static unsafe void SerializeObject(CObject* obj, CArchive* archive) {
    }
    
    internal static unsafe void AssertObjectValid(CObject* obj) {
    }
    
    internal static unsafe void DumpObject(CObject* obj, CDumpContext* dc) {
    }
    
    internal static unsafe int FindParameterByName(BaslerIPCam.CParameterGroup* group, ATL.NativeBlock* ParameterName, BaslerIPCam.CParameter** pParameter) {
        // Walks the group's list the same way FindParameterGroup walks the camera's: head at 4,
        // count at 12, next link at node offset 0 and item at node offset 8.
        __POSITION* position = (__POSITION*)(*((int*)((nint)group + 4)));
        int index = 0;
        if ((index < *((int*)((nint)group + 12)))) {
            do {
                __POSITION* current = position;
                position = ((__POSITION*)(*((int*)(position))));
                BaslerIPCam.CParameter* candidate = ((BaslerIPCam.CParameter*)(*((int*)((nint)current + 8))));
                // Matches against the string at offset 4, the same field SetParameterName writes,
                // and not against the one GetParameterName returns at offset 32.
                if (CompareNativeString((ATL.NativeBlock*)((nint)candidate + 4), GetStringChars((ATL.CSimpleStringT*)ParameterName)) == 0) {
                    *((int*)pParameter) = ((int)(candidate));
                    return 0;
                }
                index++;
            } while (index < *((int*)((nint)group + 12)));
        }
        // -5 means no parameter has that name. Unlike the group search, the out slot is left
        // untouched on a miss.
        return -5;
    }
    
    /// <summary>
    /// Offset 28 holds the name that FindParameterGroup matches and that TryExecuteCommand passes
    /// as the group name.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetParameterGroupName(BaslerIPCam.CParameterGroup* group) {
        return (ATL.NativeBlock*)((nint)group + 28);
    }
    
    /// <summary>
    /// A second name string, separate from the one at offset 4. CopyParameter copies both, but
    /// FindParameterByName searches only offset 4.
    /// </summary>
    internal static unsafe ATL.NativeBlock* GetParameterName(BaslerIPCam.CParameter* parameter) {
        return (ATL.NativeBlock*)((nint)parameter + 32);
    }
    
    internal static unsafe int RegisterParameterCallback(BaslerIPCam.CParameter* parameter, BaslerIPCam.CParameterCallback* ptr, int pollIntervall) {
        // Only one callback may be registered per parameter. A second attempt records -14 in the
        // parameter's status at offset 28 and leaves the existing callback in place.
        if (*((int*)((nint)parameter + 36)) != 0) {
            *((int*)((nint)parameter + 28)) = -14;
            return -14;
        }
        *((int*)((nint)parameter + 36)) = ((int)(ptr));
        *((int*)((nint)parameter + 40)) = pollIntervall;
        // The camera is told about the parameter only after the callback pointer and poll interval
        // have been stored, so it sees both values.
        AddPolledParameter((BaslerIPCam.CMilaRen*)(*((int*)((nint)parameter + 20))), parameter);
        // Example: registering with an interval of 500 stores the pointer at 36 and 500 at 40,
        // then adds the parameter to the camera found at offset 20. A second call returns -14 and
        // leaves 500 in place.
        return 0;
    }
    
    internal static unsafe int UnregisterParameterCallback(BaslerIPCam.CParameter* parameter) {
        // Unregistering when no callback is set records -15, which mirrors the -14 used for a
        // double registration.
        if (*((int*)((nint)parameter + 36)) == 0) {
            *((int*)((nint)parameter + 28)) = -15;
            return -15;
        }
        *((int*)((nint)parameter + 40)) = 0;
        // The interval is cleared before the camera drops the parameter, and the callback pointer
        // only afterwards, so the pointer is still set during RemovePolledParameter.
        RemovePolledParameter((BaslerIPCam.CMilaRen*)(*((int*)((nint)parameter + 20))), parameter);
        *((int*)((nint)parameter + 36)) = 0;
        return 0;
    }
    
    internal static unsafe BaslerIPCam.CMilaRen* GetParameterOwnerCamera(BaslerIPCam.CParameter* parameter) {
        // Offset 20 holds the owning camera, the pointer that RegisterParameterCallback,
        // UnregisterParameterCallback and TryExecuteCommand all use.
        return ((BaslerIPCam.CMilaRen*)(*((int*)((nint)parameter + 20))));
    }
    
    internal static unsafe BaslerIPCam.CParameterGroup* GetParameterGroup(BaslerIPCam.CParameter* parameter) {
        // Offset 24 holds the group. TryExecuteCommand reads that group's name at its offset 28.
        return ((BaslerIPCam.CParameterGroup*)(*((int*)((nint)parameter + 24))));
    }
    
    internal static unsafe ATL.NativeBlock* GetParameterDisplayName(BaslerIPCam.CParameter* parameter) {
        // Returns the string at offset 4, the one SetParameterName writes and FindParameterByName
        // matches.
        return (ATL.NativeBlock*)((nint)parameter + 4);
    }
    
    internal static unsafe EnumEntryList* GetEnumEntries(BaslerIPCam.CEnumerationParameter* parameter) {
        // Same address as GetEnumEntriesForEdit. ReleaseEnumList and SerializeEnumList take a list
        // at this position.
        return (EnumEntryList*)((nint)parameter + 60);
    }
    
    internal static unsafe int GetIntegerValue(BaslerIPCam.CIntegerParameter* parameter) {
        return *((int*)((nint)parameter + 52));
    }
    
    internal static unsafe int GetEnumValue(BaslerIPCam.CEnumerationParameter* parameter) {
        // For an enumeration parameter, offset 56 is the selected value. For an integer parameter
        // the same offset holds the minimum, so the getter must match the type of the object.
        return *((int*)((nint)parameter + 56));
    }
    
    internal static unsafe int GetIntegerMinimum(BaslerIPCam.CIntegerParameter* parameter) {
        return *((int*)((nint)parameter + 56));
    }
    
    internal static unsafe int GetIntegerMaximum(BaslerIPCam.CIntegerParameter* parameter) {
        return *((int*)((nint)parameter + 60));
    }
    
    internal static unsafe int GetIntegerIncrement(BaslerIPCam.CIntegerParameter* parameter) {
        return *((int*)((nint)parameter + 64));
    }
    
    internal static unsafe int GetStringLength(BaslerIPCam.CStringParameter* parameter) {
        // Offset 52 means a different field in each subtype: the value for integers, the maximum
        // length for strings and the done byte for commands.
        return *((int*)((nint)parameter + 52));
    }
    
    internal static unsafe BaslerIPCam.eParameterType GetIntegerParameterType(BaslerIPCam.CIntegerParameter* parameter) {
        // Each type getter returns a fixed constant without reading the object.
        return BaslerIPCam.eParameterType.IntegerParameter;
    }
    
    internal static unsafe BaslerIPCam.eParameterType GetStringParameterType(BaslerIPCam.CStringParameter* parameter) {
        return BaslerIPCam.eParameterType.StringParameter;
    }
    
    internal static unsafe BaslerIPCam.eParameterType GetEnumParameterType(BaslerIPCam.CEnumerationParameter* parameter) {
        return BaslerIPCam.eParameterType.EnumerationParameter;
    }
    
    internal static unsafe BaslerIPCam.eParameterType GetCommandParameterType(BaslerIPCam.CCommandParameter* parameter) {
        return BaslerIPCam.eParameterType.CommandParameter;
    }
    
    internal static unsafe ATL.NativeBlock* GetStringValue(BaslerIPCam.CStringParameter* parameter) {
        // The value string at offset 56, the field that SetStringValue assigns.
        return (ATL.NativeBlock*)((nint)parameter + 56);
    }
    
    internal static unsafe ATL.NativeBlock* GetEnumValueText(BaslerIPCam.CEnumerationParameter* parameter) {
        // Offset 52 holds a string for enumeration parameters, the first field past the base part
        // that CopyParameter copies up to offset 48.
        return (ATL.NativeBlock*)((nint)parameter + 52);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsParameterEnabled(BaslerIPCam.CParameter* parameter) {
        // Any non-zero byte counts as enabled.
        return *((byte*)((nint)parameter + 8)) != 0;
    }
    
    internal static unsafe BaslerIPCam.eAccessMode GetParameterAccessMode(BaslerIPCam.CParameter* parameter) {
        // The int at offset 12 is cast straight to eAccessMode. C# enum casts do no checking, so
        // any stored int comes back, even one that matches no member.
        return ((BaslerIPCam.eAccessMode)(*((int*)((nint)parameter + 12))));
    }
    
    /// <summary>
    /// Offset 44, a field that CopyParameter also copies.
    /// </summary>
    internal static unsafe void SetParameterIndex(BaslerIPCam.CParameter* parameter, int no) {
        *((int*)((nint)parameter + 44)) = no;
    }
    
    internal static unsafe int SetParameterName(BaslerIPCam.CParameter* parameter, ATL.NativeBlock* name) {
        // Writes the string at offset 4, which FindParameterByName searches. The string at offset
        // 32 that GetParameterName returns is left unchanged.
        AssignString((ATL.NativeBlock*)((nint)parameter + 4), name);
        return 0;
    }
    
    internal static unsafe int SetStringValue(BaslerIPCam.CStringParameter* parameter, ATL.NativeBlock* value) {
        // Assigns the value string at offset 56 and returns 0. The length at 52 that
        // SetStringLength sets is stored separately.
        AssignString((ATL.NativeBlock*)((nint)parameter + 56), value);
        return 0;
    }
    
    /// <summary>
    /// Stores the value at offset 52 and returns 0 for any input, including values outside the
    /// range held at 56 and 60.
    /// </summary>
    internal static unsafe int SetIntegerValue(BaslerIPCam.CIntegerParameter* parameter, int value) {
        *((int*)((nint)parameter + 52)) = value;
        return 0;
    }
    
    /// <summary>
    /// Writes a C# bool as one byte. IsParameterEnabled reads any non-zero byte back as true.
    /// </summary>
    internal static unsafe int SetParameterEnabled(BaslerIPCam.CParameter* parameter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnable) {
        *((bool*)((nint)parameter + 8)) = bEnable;
        return 0;
    }
    
    /// <summary>
    /// Offset 52 is the done byte that TryExecuteCommand returns after a successful call.
    /// </summary>
    internal static unsafe int SetCommandDone(BaslerIPCam.CCommandParameter* parameter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDone) {
        *((bool*)((nint)parameter + 52)) = bDone;
        return 0;
    }
    
    /// <summary>
    /// Stored as a plain int at offset 12, the field that GetParameterAccessMode reads back.
    /// </summary>
    internal static unsafe int SetParameterAccessMode(BaslerIPCam.CParameter* parameter, BaslerIPCam.eAccessMode mode) {
        *((int*)((nint)parameter + 12)) = ((int)(mode));
        return 0;
    }
    
    /// <summary>
    /// Same address as GetEnumEntries. Both return a pointer into the parameter, not a copy.
    /// </summary>
    internal static unsafe EnumEntryList* GetEnumEntriesForEdit(BaslerIPCam.CEnumerationParameter* parameter) {
        return (EnumEntryList*)((nint)parameter + 60);
    }

    /// <summary>
    /// Writes the minimum at offset 56, which GetIntegerMinimum reads.
    /// </summary>
    internal static unsafe int SetIntegerMinimum(BaslerIPCam.CIntegerParameter* parameter, int value) {
        *((int*)((nint)parameter + 56)) = value;
        return 0;
    }
    
    /// <summary>
    /// Writes the maximum at offset 60, which GetIntegerMaximum reads.
    /// </summary>
    internal static unsafe int SetIntegerMaximum(BaslerIPCam.CIntegerParameter* parameter, int value) {
        *((int*)((nint)parameter + 60)) = value;
        return 0;
    }
    
    /// <summary>
    /// Writes the increment at offset 64, the last integer field that CopyIntegerParameter copies.
    /// </summary>
    internal static unsafe int SetIntegerIncrement(BaslerIPCam.CIntegerParameter* parameter, int value) {
        *((int*)((nint)parameter + 64)) = value;
        return 0;
    }
    
    /// <summary>
    /// Writes the length at offset 52 of a string parameter, which GetStringLength reads.
    /// </summary>
    internal static unsafe int SetStringLength(BaslerIPCam.CStringParameter* parameter, int value) {
        *((int*)((nint)parameter + 52)) = value;
        return 0;
    }
    
    /// <summary>
    /// CopyParameter copies byte 17, so a copy of a marked parameter is marked as well.
    /// </summary>
    internal static unsafe void MarkParameterDirty(BaslerIPCam.CParameter* parameter) {
        *((sbyte*)((nint)parameter + 17)) = 1;
    }

    internal static unsafe int ExecuteCommand(BaslerIPCam.CCommandParameter* command) {
        TryExecuteCommand(command);
        // The boolean result is discarded on purpose, and callers get the status code that
        // TryExecuteCommand leaves at offset 28.
        return *((int*)((nint)command + 28));
    }
    
    internal static unsafe int RunCommand(BaslerIPCam.CCommandParameter* command) {
        // Forwards to the native call and returns its result unchanged. Unlike ExecuteCommand, it
        // makes no byte-17 check.
        return RunCommandOnCamera(command);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryExecuteCommand(BaslerIPCam.CCommandParameter* command) {
        // A command whose byte at offset 17 is zero is refused with -3. MarkParameterDirty is what
        // sets that byte to 1.
        if (*((byte*)((nint)command + 17)) == 0) {
            *((int*)((nint)command + 28)) = -3;
            return false;
        }
        // The owning camera comes from offset 20, and its fields at 76 and 80 are cleared the same
        // way ResetCameraStatus clears them.
        BaslerIPCam.CMilaRen* camera = (BaslerIPCam.CMilaRen*)(*((int*)((nint)command + 20)));
        *((sbyte*)((nint)camera + 76)) = 0;
        *((int*)((nint)camera + 80)) = 0;
        // The group name is taken through the owning group pointer at offset 24 plus 28, which is
        // GetParameterGroupName's field.
        ATL.NativeBlock* groupName = (ATL.NativeBlock*)(*((int*)((nint)command + 24)) + 28);
        // The done flag is passed by address, so CallParameterFunction writes straight into the
        // command at offset 52.
        bool* done = (bool*)((nint)command + 52);
        // Any non-zero result from CallParameterFunction is recorded as -2. The done flag at
        // offset 52 is returned only on success.
        if (CallParameterFunction((BaslerIPCam.CMilaRen*)(*((int*)((nint)command + 20))), groupName, (ATL.NativeBlock*)((nint)command + 4), BaslerIPCam.eFunction.ParameterWait, done) != 0) {
            *((int*)((nint)command + 28)) = -2;
            return false;
        }
        *((int*)((nint)command + 28)) = 0;
        // Example: a successful call that leaves the done byte at 0 sets status 0 and returns
        // false. So false alone does not mean failure, and ExecuteCommand's status return tells
        // the two cases apart.
        return *((byte*)done) != 0;
    }
    
    internal static unsafe void ReleaseEnumList(EnumEntryList* list) {
        // A null data pointer skips the loop and the delete, but the count at 8 and the field at
        // 12 are still zeroed below, so the list always ends empty.
        if (*((int*)((nint)list + 4)) != 0) {
            // Example: with 2 entries at data address D, the strings at D and D + 8 are destroyed,
            // then D is released and the pointer, the count and field 12 all become 0.
            int index = 0;
            if ((index < *((int*)((nint)list + 8)))) {
                do {
                    // Each entry is 8 bytes and starts with a string. Every string is destroyed
                    // before the array itself is released.
                    BaslerIPCam.sEnumEntry* entry = (BaslerIPCam.sEnumEntry*)(index * 8 + *((int*)((nint)list + 4)));
                    DestroyString(((ATL.NativeBlock*)(entry)));
                    index++;
                } while ((index < *((int*)((nint)list + 8))));
            }
            // The array storage is released only after all entry strings are gone. The pointer is
            // then cleared, so a second call skips this block.
            DeleteArray((void*)(*((int*)((nint)list + 4))));
            *((int*)((nint)list + 4)) = 0;
        }
        *((int*)((nint)list + 12)) = 0;
        *((int*)((nint)list + 8)) = 0;
    }
    
    internal static unsafe void SerializeEnumList(EnumEntryList* list, CArchive* archive) {
        if (((*((int*)((nint)archive + 24)) & 1) != 0)) {
            uint count = ReadArchiveCount(archive);
            // When loading, the list is resized to the stored count first, so the entry buffer
            // exists before the raw bytes are read into it below.
            SetEnumListSize(list, (int)count, -1);
        } else {
            // When storing, the count is written before the entries, the same order in which the
            // load branch reads them.
            WriteArchiveCount(archive, ((uint)(*((int*)((nint)list + 8)))));
        }
        // The entry pointer and count are read again after the resize, because loading may have
        // replaced the buffer.
        SerializeEnumEntries(archive, (BaslerIPCam.sEnumEntry*)(*((int*)((nint)list + 4))), *((int*)((nint)list + 8)));
    }
    
    /// <summary>
    /// Entries move as raw 8-byte blocks, so each entry's string is written as its 4-byte pointer
    /// value, not as text.
    /// </summary>
    internal static unsafe void SerializeEnumEntries(CArchive* archive, BaslerIPCam.sEnumEntry* pElements, int nCount) {
        if (((nCount != 0) && (pElements == null))) {
            AfxThrowInvalidArgException();
        }
        if (((*((int*)((nint)archive + 24)) & 1) == 0)) {
            uint remaining = ((uint)(nCount));
            BaslerIPCam.sEnumEntry* cursor = pElements;
            if ((((uint)(nCount)) > 0)) {
                do {
                    // Enum entries are 8 bytes each, so the cap is 268435455 (0x0FFFFFFF) entries.
                    // This keeps chunk * 8 within 32 bits (0x7FFFFFF8).
                    uint chunk = remaining < 268435455u ? remaining : 268435455u;
                    WriteArchive(archive, ((void*)(cursor)), chunk * 8u);
                    remaining -= chunk;
                    cursor = ((BaslerIPCam.sEnumEntry*)((int)(chunk * 8u) + (nint)cursor));
                }
                while (remaining > 0);
            }
            return;
        }
        // Loading mirrors the store chunks of at most 268435455 entries, and a short read raises
        // archive exception code 3.
        uint remainingToRead = ((uint)(nCount));
        BaslerIPCam.sEnumEntry* readCursor = pElements;
        if ((((uint)(nCount)) > 0)) {
            do {
                uint chunk = remainingToRead < 268435455u ? remainingToRead : 268435455u;
                uint bytes = chunk * 8u;
                if (ReadArchive(archive, ((void*)(readCursor)), bytes) != bytes) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remainingToRead -= chunk;
                readCursor = ((BaslerIPCam.sEnumEntry*)((int)(chunk * 8u) + (nint)readCursor));
            }
            while (remainingToRead > 0);
        }
    }
    
    internal static unsafe int GetStringArrayCount(CStringArray* array) {
        // Offset 8 is the count that GetStringArrayElement checks indices against.
        return *((int*)((nint)array + 8));
    }
    
    /// <summary>
    /// Example: ThrowLastWin32Error with error 8 passes 0x80070008, which is -2147024888 as an int.
    /// That is not the out-of-memory value, so it becomes an OLE exception.
    /// </summary>
    internal static void ThrowHResultError(int hr) {
        // -2147024882 is E_OUTOFMEMORY. It becomes an MFC memory exception, and every other
        // HRESULT becomes an OLE exception.
        if (hr == -2147024882) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    
    internal static int _AfxInitManaged() {
        return 0;
    }
    
    /// <summary>
    /// Pairs with ConvertWideToAnsi. After a null input the result pointer is 0, which differs from
    /// the inline address, so it is passed to free, and free does nothing with a null pointer.
    /// </summary>
    internal static unsafe void ReleaseConvertedString(ATL.CW2AEX* converter) {
        sbyte* buffer = (sbyte*)(*((int*)converter));
        // Only a heap buffer is freed. When the pointer still aims at the inline buffer at offset
        // 4, there is nothing to release.
        if (((nint)buffer != (nint)converter + 4)) {
            free(((void*)(buffer)));
        }
    }
    
    internal static unsafe void ConvertWideToAnsi(ATL.CW2AEX* converter, char* psz, uint nConvertCodePage) {
        // A null input yields a null result pointer instead of an empty string, so callers must
        // expect null back.
        if (psz == null) {
            *((int*)converter) = 0;
            return;
        }
        int length = lstrlenW(psz) + 1;
        // Reserves four bytes per UTF-16 unit, nul included, so most code pages fit on the first
        // try. For example, "abc" gives length 4 and a 16-byte buffer.
        int size = length << 2;
        // The converter keeps its result pointer in its first 4 bytes and a 128-byte inline buffer
        // starting at offset 4. Short strings stay inline, and only longer ones go to the heap.
        AllocConvertBuffer((sbyte**)converter, size, (sbyte*)((nint)converter + 4), 128);
        if (WideCharToMultiByte(nConvertCodePage, 0u, psz, length, (sbyte*)(*((int*)converter)), size, null, null) == 0) {
            // 122 is ERROR_INSUFFICIENT_BUFFER. Only in that case is the exact size asked for (a
            // null buffer with size 0) and the conversion retried. Any other failure goes straight
            // to the throw below.
            if (GetLastError() == 122u) {
                // Example: a 200-unit string gives a length of 201 and asks for 804 bytes, more
                // than the 128-byte inline area, so the buffer comes from the heap. The exact size
                // is asked for only when the first conversion then fails with insufficient buffer.
                size = WideCharToMultiByte(nConvertCodePage, 0u, psz, length, null, 0, null, null);
                AllocConvertBuffer((sbyte**)converter, size, (sbyte*)((nint)converter + 4), 128);
                if (WideCharToMultiByte(nConvertCodePage, 0u, psz, length, (sbyte*)(*((int*)converter)), size, null, null) != 0) {
                    // On success the method returns with the result pointer set in the converter.
                    // ReleaseConvertedString later frees it if it is on the heap.
                    return;
                }
            }
            // A failed retry also lands here, and ThrowLastWin32Error reads the error left by
            // whichever call failed last.
            ThrowLastWin32Error();
        }
    }
    
    internal static unsafe void AllocConvertBuffer(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength) {
        if (ppBuff == null) {
            // -2147024809 is E_INVALIDARG. A null slot, a negative length or a null inline buffer
            // is rejected before any memory is touched.
            ThrowHResultError(-2147024809);
        }
        // An nLength of 0 passes this check and selects the inline buffer, because 0 is not above
        // the inline size.
        if (nLength < 0) {
            ThrowHResultError(-2147024809);
        }
        if (pszFixedBuffer == null) {
            ThrowHResultError(-2147024809);
        }
        // The stored pointer is either the inline buffer or an earlier heap block. Comparing it
        // with pszFixedBuffer is how the method tells the two apart.
        sbyte* current = (sbyte*)(*((int*)ppBuff));
        // The current buffer is already on the heap. It is grown in place with _recalloc if the
        // new length exceeds the inline size. Otherwise it is freed and the inline buffer is used
        // again.
        if (current != pszFixedBuffer) {
            // Example with a 128-byte inline buffer: a heap buffer and an nLength of 300 grow
            // through _recalloc. A heap buffer and an nLength of 64 free the heap block and switch
            // back to the inline buffer. An inline buffer and an nLength of 300 get a new block
            // from calloc.
            if (nLength > nFixedBufferLength) {
                // _recalloc keeps the old contents and zero-fills any bytes that are added.
                sbyte* resized = (sbyte*)_recalloc(current, ((uint)nLength), 1u);
                if (resized == null) {
                    ThrowHResultError(-2147024882);
                }
                *((int*)ppBuff) = ((int)(resized));
            } else {
                free(current);
                *((int*)ppBuff) = ((int)(pszFixedBuffer));
            }
        } else if (nLength > nFixedBufferLength) {
            *((int*)ppBuff) = ((int)(calloc(((uint)nLength), 1u)));
        } else {
            *((int*)ppBuff) = ((int)(pszFixedBuffer));
        }
        // Catches a failed calloc on the inline-to-heap path. The _recalloc path has its own check
        // above.
        if (*((int*)ppBuff) == 0) {
            ThrowHResultError(-2147024882);
        }
    }
    
    internal static void ThrowLastWin32Error() {
        // Read first, before any other call can replace the thread's last error.
        uint error = GetLastError();
        uint hr;
        // The signed test sends 0 and codes with the top bit set, which are already
        // HRESULT-shaped, straight through without remapping.
        if (((int)error <= 0)) {
            // Error 0 passes through as HRESULT 0 and still ends in ThrowHResultError, which hands
            // it to AfxThrowOleException.
            hr = error;
        }
        else {
            // Converts a positive Win32 error code to an HRESULT by keeping the low 16 bits and
            // adding the failure bit and the Win32 facility (0x80070000). For example, error 5
            // becomes 0x80070005. Values of zero or less are passed through unchanged, because
            // they are treated as HRESULTs already.
            hr = (error & 65535u | 2147942400u);
        }
        // unchecked lets values at or above 0x80000000 convert to int without an overflow
        // exception. For example, 0x80070005 becomes -2147024891.
        ThrowHResultError(unchecked((int)(hr)));
    }
}
