/*
 * Tests Module1 functions by casting a zeroed 256-byte unmanaged block to the native struct
 * pointers they take. Each test checks the returned status code and that the same code is written
 * into the block, at offset 64 for a camera and offset 28 for a parameter or command. A second
 * attach returns -14 and a clear with nothing attached returns -15.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class Module1Tests
{
    // A zeroed native block standing in for a camera, parameter or command object.
    private static void WithBlock(Action<IntPtr> test)
    {
        IntPtr block = Marshal.AllocHGlobal(256);
        try
        {
            // AllocHGlobal memory is not initialized, so the block is zeroed before use; the
            // finally frees it even when an assertion fails.
            Marshal.Copy(new byte[256], 0, block, 256);
            test(block);
        }
        finally
        {
            Marshal.FreeHGlobal(block);
        }
    }

    [Fact]
    public void LoggerCallbackIsAttachedOnce()
    {
        WithBlock(block =>
        {
            var camera = (BaslerIPCam.CMilaRen*)block;
            // 8 and 16 serve only as distinct non-null pointer values; the later Get shows the
            // first attach was kept.
            Assert.Equal(0, Module1.SetCameraLoggerCallback(camera, (BaslerIPCam.CHttpLoggerCallback*)8));
            Assert.Equal(-14, Module1.SetCameraLoggerCallback(camera, (BaslerIPCam.CHttpLoggerCallback*)16));
            Assert.Equal(-14, Marshal.ReadInt32(block, 64));
            Assert.Equal(8, (int)Module1.GetCameraLoggerCallback(camera));
            Assert.Equal(0, Module1.ClearCameraLoggerCallback(camera));
            Assert.Equal(-15, Module1.ClearCameraLoggerCallback(camera));
            Assert.Equal(-15, Marshal.ReadInt32(block, 64));
        });
    }

    [Fact]
    public void ParameterCallbackIsRegisteredOnce()
    {
        WithBlock(block =>
        {
            var parameter = (BaslerIPCam.CParameter*)block;
            Assert.Equal(-15, Module1.UnregisterParameterCallback(parameter));
            Assert.Equal(-15, Marshal.ReadInt32(block, 28));
            // A nonzero value at offset 36 makes registration refuse with -14 and leaves that
            // value unchanged.
            Marshal.WriteInt32(block, 36, 8);
            Assert.Equal(-14, Module1.RegisterParameterCallback(parameter, (BaslerIPCam.CParameterCallback*)16, 100));
            Assert.Equal(-14, Marshal.ReadInt32(block, 28));
            Assert.Equal(8, Marshal.ReadInt32(block, 36));
        });
    }

    [Fact]
    public void CameraWithoutSessionRefusesUrlAndFileName()
    {
        WithBlock(block =>
        {
            var camera = (BaslerIPCam.CMilaRen*)block;
            Assert.Equal(-11, Module1.SetCameraUrl(camera, null, null));
            Assert.Equal(-11, Marshal.ReadInt32(block, 64));
            Marshal.WriteInt32(block, 64, 0);
            Assert.Equal(-11, Module1.SetCameraFileName(camera, null));
            Assert.Equal(-11, Marshal.ReadInt32(block, 64));
        });
    }

    [Fact]
    public void UnmarkedCommandIsRefused()
    {
        WithBlock(block =>
        {
            var command = (BaslerIPCam.CCommandParameter*)block;
            Assert.False(Module1.TryExecuteCommand(command));
            Assert.Equal(-3, Marshal.ReadInt32(block, 28));
            // Clearing the status shows that ExecuteCommand computes -3 afresh instead of echoing
            // the stored code.
            Marshal.WriteInt32(block, 28, 0);
            Assert.Equal(-3, Module1.ExecuteCommand(command));
        });
    }

    [Fact]
    public void NativeIsRunningUntilACleanAttachOrDetach()
    {
        try
        {
            Assert.True(Module1.IsNativeRunning());
            Module1.__native_dllmain_reason = 1u;
            Assert.False(Module1.IsNativeRunning());
            Module1.__native_dllmain_reason = 0u;
            Assert.False(Module1.IsNativeRunning());
            Module1.__native_vcclrit_reason = 0u;
            Assert.True(Module1.IsNativeRunning());
        }
        finally
        {
            // Both fields are static, so uint.MaxValue is written back to keep these changes from
            // reaching other tests.
            Module1.__native_dllmain_reason = uint.MaxValue;
            Module1.__native_vcclrit_reason = uint.MaxValue;
        }
    }
}
