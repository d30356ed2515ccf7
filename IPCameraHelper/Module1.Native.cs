// The module state and the native functions that Module1 calls. The functions belong to the
// library's native half and to the Windows C++ runtime (MFC, ATL, CRT, WinINet) it was built
// against; that host runs only in a 32-bit Windows process and is not part of this build.
internal partial class Module1 {
    
    /// <summary>
    /// Starts at uint.MaxValue, which IsNativeRunning reads as "no reason recorded yet". Only 0 and
    /// 1 count there as a settled detach or attach.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;
    
    /// <summary>
    /// Also starts at uint.MaxValue. IsNativeRunning reports native code as still running whenever
    /// this field holds any other value.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    
    /// <summary>
    /// ShouldRunStartup needs __uninitialized here for its native alternative. ShutdownNative
    /// writes it back after _cexit when this module owned startup.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    
    /// <summary>
    /// ShutdownNative clears this flag. While it is false, ShouldRunStartup answers true as soon as
    /// HasPerProcess does.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool InitializedPerProcess;
    
    /// <summary>
    /// ShutdownNative clears this whether or not it owned startup. The native alternative of
    /// ShouldRunStartup needs it to be false.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool InitializedNative;
    
    /// <summary>
    /// Guards the _cexit call in ShutdownNative. Because the flag is cleared right after that call,
    /// the runtime exit work runs once per ownership.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool OwnsNativeStartup;
    
    /// <summary>
    /// Counts the live users of the module. StartNativeModule raises it, and OnProcessExit and
    /// ReleaseOnFailure lower it. Only the caller whose decrement reaches 0 runs
    /// UninitializeModule.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ReferenceCount;
    
    /// <summary>
    /// Encoded start of the module exit table. _initatexit_m stores the result of _encode_pointer
    /// here, not the raw AllocHGlobal address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_m;
    
    /// <summary>
    /// Copied from __onexitbegin_m when the table is set up, so it carries the same encoding.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_m;
    
    /// <summary>
    /// Capacity of the exit table in slots, set to 32 by _initatexit_m. The byte size is four times
    /// this value.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_m;
    
    /// <summary>
    /// The U1 marshalling reads a one-byte native bool. ShouldRunStartup calls this before it looks
    /// at InitializedPerProcess.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern bool HasPerProcess();
    
    /// <summary>
    /// ShouldRunStartup calls this only when its per-process test fails, because || short-circuits.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern bool HasNative();
    
    /// <summary>
    /// InitializeDefaultAppDomain stores its stage message in the GC handle before calling this, so
    /// a throw from here is reported with that text.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void InitializeDefaultAppDomainCore();
    
    /// <summary>
    /// StartNativeModule passes its LanguageSupport block here after raising ReferenceCount, so
    /// ReleaseOnFailure undoes the count if this throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* p0);
    
    /// <summary>
    /// Called only by whichever of OnProcessExit and ReleaseOnFailure brings ReferenceCount down to
    /// 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void UninitializeModule();
    
    /// <summary>
    /// A null result means there is no lock object. HasManagedHandle, and through it every Monitor
    /// helper, depends on that test.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern object GetLockObject();
    
    /// <summary>
    /// EnsureManagedHandle stores a new object through this only when GetLockObject returned null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void SetLockObject(object p0);
    
    /// <summary>
    /// DecrementLockDepth calls this once LockDepth reaches 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void ReleaseLockObject();
    
    /// <summary>
    /// RegisterExitHandler queues RunExitHandler through this call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int _atexit_m(delegate*<void> p0);
    
    /// <summary>
    /// Runs on every OnProcessExit call that passes its gate, and on every ReleaseOnFailure call
    /// through NotifyAppExit.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void _app_exit_callback();
    
    /// <summary>
    /// ShutdownNative calls this first, before any of its flags change.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern void _exit_callback();
    
    /// <summary>
    /// The Advance and Retreat wrappers call these natives. Each wrapper returns the same iterator
    /// pointer, so the iterator moves in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DecrementFunctionIterator(std.bm.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementFunctionIterator(std.bm.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementStringIterator(std.bn.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DecrementIntIterator(std.bo.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementIntIterator(std.bo.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementNameIterator(std.bp.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void DecrementTypeIterator(std.bq.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementTypeIterator(std.bq.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementTextIterator(std.br.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementLabelIterator(std.bs.const_iterator* p0);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void IncrementTagIterator(std.bt.const_iterator* p0);
    
    /// <summary>
    /// RunCameraThread forwards its thread parameter here and returns the result as the thread's
    /// exit code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int CameraThreadLoop(BaslerIPCam.CMilaRen* p0);
    
    /// <summary>
    /// SetCameraUrl passes the session read from offset 60 and 0 as the last argument. The caller
    /// treats any non-zero result as failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int SendUrlRequest(uint p0, ATL.NativeBlock* p1, ATL.NativeBlock* p2, int p3);
    
    /// <summary>
    /// SetCameraFileName passes the camera's string at offset 68 as the output and returns this
    /// result unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int SendFileRequest(uint p0, ATL.NativeBlock* p1, ATL.NativeBlock* p2);
    
    /// <summary>
    /// TryExecuteCommand passes the owning camera, the group name, the parameter name,
    /// ParameterWait and the address of the command's done byte.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int CallParameterFunction(BaslerIPCam.CMilaRen* p0, ATL.NativeBlock* p1, ATL.NativeBlock* p2, BaslerIPCam.eFunction p3, bool* p4);
    
    /// <summary>
    /// RegisterParameterCallback calls this after it has stored the callback pointer and the poll
    /// interval.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void AddPolledParameter(BaslerIPCam.CMilaRen* p0, BaslerIPCam.CParameter* p1);
    
    /// <summary>
    /// UnregisterParameterCallback calls this after clearing the poll interval but before clearing
    /// the callback pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void RemovePolledParameter(BaslerIPCam.CMilaRen* p0, BaslerIPCam.CParameter* p1);
    
    /// <summary>
    /// RunCommand returns this result unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe int RunCommandOnCamera(BaslerIPCam.CCommandParameter* p0);
    
    /// <summary>
    /// SerializeEnumList passes the count it loaded and -1, then reads the entries into the list's
    /// buffer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public static extern unsafe void SetEnumListSize(EnumEntryList* p0, int p1, int p2);
}
