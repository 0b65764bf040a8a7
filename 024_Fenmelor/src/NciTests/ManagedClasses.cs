/*
 * Two forwarder classes pair managed test types with native cleanup through NativeBridge. The
 * public Dispose runs Dispose(true) and then suppresses finalization. Dispose(bool) takes one of
 * two paths: with true it runs DisposeNative, and with false it runs ReleaseNative, which hands
 * the object to a NativeBridge finalize call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NciTests;

internal partial class DisposableClass_VirtForwarder : DisposableClass, System.IDisposable
{
    private bool m_deleted;
    public DisposableClass_VirtForwarder(int myNumber) : base(myNumber) {m_deleted = false;}

    /// <summary>
    /// Calls the base class's Equals, GetHashCode and ToString directly, skipping any override in
    /// this class.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ___base_Equals(object obj) {return base.Equals(obj);}
    public int ___base_GetHashCode() {return base.GetHashCode();}
    public string ___base_ToString() {return base.ToString();}

    private void ReleaseNative()
    {
        NativeBridge.FinalizeDisposableClass(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected new virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool safeToTouchOtherObjects)
    {
        if (safeToTouchOtherObjects)
        {
            try
            {
                DisposeNative();
            }
            finally
            {
                // Sits in finally so the base Dispose still runs when DisposeNative throws.
                base.Dispose();
            }
        }
        else
        {
            ReleaseNative();
        }
    }

    public new void Dispose()
    {
        Dispose(true);
        // Finalization is suppressed only after Dispose(true) returns, so a throwing dispose
        // leaves the finalizer in place.
        GC.SuppressFinalize(this);
    }
}

internal class TestWithProtectedMethods_VirtForwarder : TestWithProtectedMethods, System.IDisposable
{
    private bool m_deleted;

    private void ReleaseNative()
    {
        NativeBridge.FinalizeTestWithProtectedMethods(this);
    }

    private void DisposeNative()
    {
    }

    public TestWithProtectedMethods_VirtForwarder() {m_deleted = false;}

    [HandleProcessCorruptedStateExceptions]
    protected new virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool safeToTouchOtherObjects)
    {
        if (safeToTouchOtherObjects)
        {
            // This path runs DisposeNative and makes no base Dispose call.
            DisposeNative();
        }
        else
        {
            ReleaseNative();
        }
    }

    public sealed override void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
