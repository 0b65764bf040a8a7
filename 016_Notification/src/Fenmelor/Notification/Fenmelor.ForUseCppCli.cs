/*
 * Wraps native interface pointers as managed delegates and ties the release of native objects to
 * managed finalization. Each DelegateMediator class stores one native pointer, and its static
 * CreateDelegate returns a delegate of the matching Action, Predicate, Comparison, Func or
 * event-handler type bound to that mediator's MediatorFunction. When a mediator is finalized,
 * Dispose(false) passes its pointer to Module1.delete. The VirtForwarder classes use the same
 * disposal shape but hand the forwarder itself to a Module1 routine (brpd, brks or bvys). The cvb
 * struct is a fixed 8-byte native layout whose Destruct passes its address to Module1.cjry.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NciSupport;
namespace Fenmelor.Notification
{
    internal partial class INotification_VirtForwarder : INotification, IDisposable
    {
        /// <summary>
        /// The constructor clears this flag, and the disposal members in this class neither read
        /// nor change it.
        /// </summary>
        private bool m_deleted;

        /// <summary>
        /// Passes the forwarder object itself, not a pointer, to Module1.brpd; within this class it
        /// is reached only through Dispose(false), which is the finalizer path.
        /// </summary>
        private void ReleaseNative()
        {
            Module1.brpd(this);
        }

        public INotification_VirtForwarder()
        {
            this.m_deleted = false;
        }

        /// <summary>
        /// Runs on the finalizer thread once the object is unreachable, unless Dispose() has
        /// already suppressed finalization; it enters the shared Dispose(bool) with false.
        /// </summary>
        ~INotification_VirtForwarder()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// On .NET Framework this attribute lets corrupted-state exceptions such as access
        /// violations reach handlers in this method; the U1 marshaling sends the flag as one byte
        /// when the method is called across the native boundary.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Trace: the finalizer calls Dispose(false), which reaches ReleaseNative; Dispose()
            // calls Dispose(true), the test fails, and the method returns without doing anything.
            if (!disposing)
            {
                this.ReleaseNative();
            }
        }

        /// <summary>
        /// Calls Dispose(true) and then GC.SuppressFinalize, which removes the instance from
        /// finalization, so the destructor above does not run for it afterward.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace System
{
    internal partial class Action___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator : IDisposable
    {
        /// <summary>
        /// Native interface pointer held by this mediator; the constructor stores it as given and
        /// the finalizer path hands it to Module1.delete.
        /// </summary>
        public unsafe auw* mpNativeInterface;

        /// <summary>
        /// Stores the pointer without checking it, so a null pointer is accepted and later passed
        /// to Module1.delete as is.
        /// </summary>
        public unsafe Action___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator(auw* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// The new mediator is referenced only by the returned delegate's Target, so it stays
        /// reachable exactly as long as some holder keeps the delegate; once the delegate is
        /// dropped, the mediator can be finalized and its native pointer deleted.
        /// </summary>
        public static unsafe Action<global::Fenmelor.Forms.StudentCourseChoiceStudentInfo> CreateDelegate(auw* pInterface)
        {
            return new Action<global::Fenmelor.Forms.StudentCourseChoiceStudentInfo>(new Action___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator(pInterface).MediatorFunction);
        }

        /// <summary>
        /// Hands the stored pointer and the constant 8U to Module1.delete; the field is not cleared
        /// afterward, so it still holds the old address.
        /// </summary>
        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            // Keeps this mediator reachable until Module1.delete returns, so the collector cannot
            // treat the object as dead while its pointer is still in use.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Finalizer entry point: calls Dispose(false), the only route in this class that reaches
        /// DeleteNativeInterface.
        /// </summary>
        ~Action___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The corrupted-state attribute lets access violations raised while the pointer is deleted
        /// reach handlers in this method on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only disposing == false, which comes from the finalizer, deletes the native
            // interface; an explicit Dispose() passes true and does nothing here.
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        /// <summary>
        /// Runs Dispose(true), then suppresses finalization, so after this call the destructor and
        /// its DeleteNativeInterface step do not run for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            // Holds the object alive until SuppressFinalize has completed, so finalization cannot
            // start for it partway through this method.
            GC.KeepAlive(this);
        }
    }
}
namespace System
{
    internal partial class Predicate___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer backing the Predicate mediator; it has the same lifetime as in the Action
        /// mediator and is freed through Module1.delete from the finalizer.
        /// </summary>
        public unsafe avy* mpNativeInterface;

        public unsafe Predicate___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator(avy* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Returns a Predicate whose boolean result comes from MediatorFunction on a new mediator
        /// that wraps pInterface; each call creates a separate mediator, even when the same pointer
        /// is passed again.
        /// </summary>
        public static unsafe Predicate<global::Fenmelor.Forms.StudentCourseChoiceStudentInfo> CreateDelegate(avy* pInterface)
        {
            return new Predicate<global::Fenmelor.Forms.StudentCourseChoiceStudentInfo>(new Predicate___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            // Keeps the mediator reachable until the native delete has finished.
            GC.KeepAlive(this);
        }

        ~Predicate___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the finalizer path (false) frees mpNativeInterface; the true branch is a no-op.
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System
{
    internal partial class Comparison___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator : IDisposable
    {
        /// <summary>
        /// Native pointer for the Comparison mediator; it stays valid only while the mediator is
        /// alive, because finalization deletes it.
        /// </summary>
        public unsafe avx* mpNativeInterface;

        public unsafe Comparison___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator(avx* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Builds a Comparison that yields the int ordering from MediatorFunction, so it can be
        /// passed to list sorting while the native side supplies the comparison.
        /// </summary>
        public static unsafe Comparison<global::Fenmelor.Forms.StudentCourseChoiceStudentInfo> CreateDelegate(avx* pInterface)
        {
            return new Comparison<global::Fenmelor.Forms.StudentCourseChoiceStudentInfo>(new Comparison___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            // Pairs the stored pointer with 8U for Module1.delete.
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~Comparison___Fenmelor__Forms__StudentCourseChoiceStudentInfo___DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization here means the finalizer-driven delete above is skipped for
            // this instance.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System
{
    internal partial class Func___System__String____System__String___DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the Func&lt;string, string&gt; mediator, stored unchanged from the
        /// constructor.
        /// </summary>
        public unsafe xd* mpNativeInterface;

        public unsafe Func___System__String____System__String___DelegateMediator(xd* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Each Func returned here keeps its own mediator alive; passing the same pointer twice
        /// yields two mediators whose finalizers each hand that pointer to Module1.delete.
        /// </summary>
        public static unsafe Func<string, string> CreateDelegate(xd* pInterface)
        {
            return new Func<string, string>(new Func___System__String____System__String___DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            // Deletes through the shared Module1.delete with the same 8U constant that every
            // mediator here uses.
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~Func___System__String____System__String___DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System
{
    internal partial class EventHandler___Fenmelor__Forms__Controls__EditorTypeChangedArgs___DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the EditorTypeChangedArgs event-handler mediator.
        /// </summary>
        public unsafe awb* mpNativeInterface;

        public unsafe EventHandler___Fenmelor__Forms__Controls__EditorTypeChangedArgs___DelegateMediator(awb* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Keeping the handler attached to an event keeps the mediator reachable, so the native
        /// pointer outlives the subscription; once the handler is removed and no other reference
        /// exists, the finalizer deletes it.
        /// </summary>
        public static unsafe EventHandler<global::Fenmelor.Forms.Controls.EditorTypeChangedArgs> CreateDelegate(awb* pInterface)
        {
            return new EventHandler<global::Fenmelor.Forms.Controls.EditorTypeChangedArgs>(new EventHandler___Fenmelor__Forms__Controls__EditorTypeChangedArgs___DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~EventHandler___Fenmelor__Forms__Controls__EditorTypeChangedArgs___DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                // Reached only from the finalizer via Dispose(false).
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System
{
    internal partial class EventHandler___Fenmelor__Forms__Controls__TimetableTypeChangedArgs___DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the TimetableTypeChangedArgs event-handler mediator, with the same lifetime
        /// rules as the EditorTypeChangedArgs one.
        /// </summary>
        public unsafe awa* mpNativeInterface;

        public unsafe EventHandler___Fenmelor__Forms__Controls__TimetableTypeChangedArgs___DelegateMediator(awa* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Wraps MediatorFunction of a new mediator in an
        /// EventHandler&lt;TimetableTypeChangedArgs&gt;; the handler's Target is that mediator.
        /// </summary>
        public static unsafe EventHandler<global::Fenmelor.Forms.Controls.TimetableTypeChangedArgs> CreateDelegate(awa* pInterface)
        {
            return new EventHandler<global::Fenmelor.Forms.Controls.TimetableTypeChangedArgs>(new EventHandler___Fenmelor__Forms__Controls__TimetableTypeChangedArgs___DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~EventHandler___Fenmelor__Forms__Controls__TimetableTypeChangedArgs___DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After this call the destructor no longer runs for this mediator.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System
{
    internal partial class EventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the mediator behind a plain EventHandler, the non-generic
        /// sender-and-EventArgs form.
        /// </summary>
        public unsafe avz* mpNativeInterface;

        public unsafe EventHandler_DelegateMediator(avz* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Returns a non-generic EventHandler; inside the System namespace this name resolves to
        /// System.EventHandler.
        /// </summary>
        public static unsafe EventHandler CreateDelegate(avz* pInterface)
        {
            return new EventHandler(new EventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            // The delete runs before KeepAlive, so the mediator object is still reachable for the
            // whole native call.
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~EventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Fenmelor.Window
{
    internal partial class IWindow_VirtForwarder : IWindow
    {
        /// <summary>
        /// Set false by the constructor; the disposal logic of this class does not consult it.
        /// </summary>
        private bool m_deleted;

        /// <summary>
        /// Passes the forwarder itself to Module1.brks; only the finalizer path of Dispose(bool)
        /// calls it.
        /// </summary>
        private void ReleaseNative()
        {
            Module1.brks(this);
        }

        public IWindow_VirtForwarder()
        {
            this.m_deleted = false;
        }

        ~IWindow_VirtForwarder()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Unlike the other forwarders, both branches do work: true calls cksk, false calls
        /// ReleaseNative.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Trace: Dispose() passes true, so cksk runs and the method returns before
            // ReleaseNative; the finalizer passes false, skips this block, and reaches
            // Module1.brks.
            if (disposing)
            {
                this.cksk();
                return;
            }
            this.ReleaseNative();
        }

        /// <summary>
        /// This forwarder's declaration lists only IWindow, yet it still exposes this public
        /// Dispose with the usual dispose-then-suppress order.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace System.Windows.Input
{
    internal partial class MouseEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the WPF-style mouse handler mediator; inside System.Windows.Input,
        /// MouseEventHandler binds to that namespace's type ahead of the System.Windows.Forms using
        /// directive.
        /// </summary>
        public unsafe bsk* mpNativeInterface;

        public unsafe MouseEventHandler_DelegateMediator(bsk* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Enclosing-namespace types take precedence over using directives, so this returns
        /// System.Windows.Input.MouseEventHandler, unlike the same-named class under
        /// System.Windows.Forms.
        /// </summary>
        public static unsafe MouseEventHandler CreateDelegate(bsk* pInterface)
        {
            return new MouseEventHandler(new MouseEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~MouseEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Input
{
    internal partial class MouseButtonEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the mouse-button handler mediator in System.Windows.Input.
        /// </summary>
        public unsafe bsj* mpNativeInterface;

        public unsafe MouseButtonEventHandler_DelegateMediator(bsj* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Each call creates its own mediator, so handlers created from different pointers keep
        /// separate native objects alive.
        /// </summary>
        public static unsafe MouseButtonEventHandler CreateDelegate(bsj* pInterface)
        {
            return new MouseButtonEventHandler(new MouseButtonEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~MouseButtonEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Controls.Primitives
{
    internal partial class DragCompletedEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the DragCompletedEventHandler mediator in
        /// System.Windows.Controls.Primitives.
        /// </summary>
        public unsafe cuw* mpNativeInterface;

        public unsafe DragCompletedEventHandler_DelegateMediator(cuw* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// The returned handler keeps the mediator, and so the pointer, alive for as long as it
        /// stays subscribed.
        /// </summary>
        public static unsafe DragCompletedEventHandler CreateDelegate(cuw* pInterface)
        {
            return new DragCompletedEventHandler(new DragCompletedEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~DragCompletedEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace NciSupport
{
    /// <summary>
    /// Fixed 8-byte sequential layout marked as a native C++ type, so managed code only handles it
    /// through pointers of matching size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct cvb
    {
        /// <summary>
        /// Reinterprets the cvb address as an NciPointerBase pointer and passes it to Module1.cjry;
        /// it takes a raw pointer, so the caller must supply a valid cvb address.
        /// </summary>
        [SpecialName]
        public static unsafe void Destruct(cvb* pointer)
        {
            Module1.cjry((NciPointerBase*)pointer);
        }
    }
}
namespace System.Windows
{
    internal partial class DragEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the WPF drag handler mediator; another class with this exact name exists
        /// under System.Windows.Forms with a different pointer type, and only the namespace keeps
        /// them apart.
        /// </summary>
        public unsafe bsi* mpNativeInterface;

        public unsafe DragEventHandler_DelegateMediator(bsi* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Inside System.Windows, DragEventHandler resolves to System.Windows.DragEventHandler even
        /// though the System.Windows.Forms namespace is imported.
        /// </summary>
        public static unsafe DragEventHandler CreateDelegate(bsi* pInterface)
        {
            return new DragEventHandler(new DragEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~DragEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows
{
    internal partial class RoutedEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the RoutedEventHandler mediator, freed from the finalizer like the others.
        /// </summary>
        public unsafe bsl* mpNativeInterface;

        public unsafe RoutedEventHandler_DelegateMediator(bsl* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Returns a routed-event handler bound to a new mediator's MediatorFunction; removing it
        /// from every routed event lets the mediator be collected.
        /// </summary>
        public static unsafe RoutedEventHandler CreateDelegate(bsl* pInterface)
        {
            return new RoutedEventHandler(new RoutedEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~RoutedEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class DragEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the Windows Forms drag handler mediator, separate from the same-named
        /// System.Windows class.
        /// </summary>
        public unsafe bsf* mpNativeInterface;

        public unsafe DragEventHandler_DelegateMediator(bsf* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Here DragEventHandler resolves to System.Windows.Forms.DragEventHandler, because this
        /// class sits in that namespace.
        /// </summary>
        public static unsafe DragEventHandler CreateDelegate(bsf* pInterface)
        {
            return new DragEventHandler(new DragEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~DragEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class IWin32Window_VirtForwarder : IWin32Window, IDisposable
    {
        /// <summary>
        /// Cleared by the constructor and not read by the disposal members here.
        /// </summary>
        private bool m_deleted;

        private void ReleaseNative()
        {
            // Passes the forwarder itself to Module1.bvys; this is reached only through the
            // finalizer's Dispose(false).
            Module1.bvys(this);
        }

        public IWin32Window_VirtForwarder()
        {
            this.m_deleted = false;
        }

        ~IWin32Window_VirtForwarder()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Same shape as INotification_VirtForwarder: false releases native state, and true does
        /// nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class GiveFeedbackEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the GiveFeedbackEventHandler mediator.
        /// </summary>
        public unsafe bxg* mpNativeInterface;

        public unsafe GiveFeedbackEventHandler_DelegateMediator(bxg* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// The handler keeps its mediator reachable, so the native pointer lives as long as the
        /// handler is referenced.
        /// </summary>
        public static unsafe GiveFeedbackEventHandler CreateDelegate(bxg* pInterface)
        {
            return new GiveFeedbackEventHandler(new GiveFeedbackEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~GiveFeedbackEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class KeyEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the KeyEventHandler mediator.
        /// </summary>
        public unsafe bsg* mpNativeInterface;

        public unsafe KeyEventHandler_DelegateMediator(bsg* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Returns a Windows Forms KeyEventHandler bound to a fresh mediator that wraps pInterface.
        /// </summary>
        public static unsafe KeyEventHandler CreateDelegate(bsg* pInterface)
        {
            return new KeyEventHandler(new KeyEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~KeyEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class MessageLoopCallback_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the mediator behind Application.MessageLoopCallback.
        /// </summary>
        public unsafe aah* mpNativeInterface;

        public unsafe MessageLoopCallback_DelegateMediator(aah* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// MessageLoopCallback is nested in Application, so it is qualified with that class, and
        /// the returned callback answers through MediatorFunction.
        /// </summary>
        public static unsafe Application.MessageLoopCallback CreateDelegate(aah* pInterface)
        {
            return new Application.MessageLoopCallback(new MessageLoopCallback_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~MessageLoopCallback_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class DateRangeEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the DateRangeEventHandler mediator.
        /// </summary>
        public unsafe cxi* mpNativeInterface;

        public unsafe DateRangeEventHandler_DelegateMediator(cxi* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Each handler created here owns a distinct mediator, and that mediator's finalizer hands
        /// the pointer to Module1.delete.
        /// </summary>
        public static unsafe DateRangeEventHandler CreateDelegate(cxi* pInterface)
        {
            return new DateRangeEventHandler(new DateRangeEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~DateRangeEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class MouseEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the Windows Forms mouse handler mediator, distinct from the
        /// System.Windows.Input class of the same name.
        /// </summary>
        public unsafe awe* mpNativeInterface;

        public unsafe MouseEventHandler_DelegateMediator(awe* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// Resolves to System.Windows.Forms.MouseEventHandler because the class lives in that
        /// namespace.
        /// </summary>
        public static unsafe MouseEventHandler CreateDelegate(awe* pInterface)
        {
            return new MouseEventHandler(new MouseEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~MouseEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class PaintEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the PaintEventHandler mediator.
        /// </summary>
        public unsafe bxk* mpNativeInterface;

        public unsafe PaintEventHandler_DelegateMediator(bxk* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// The returned paint handler is bound to MediatorFunction on a new mediator; the mediator
        /// stays alive while the handler remains attached.
        /// </summary>
        public static unsafe PaintEventHandler CreateDelegate(bxk* pInterface)
        {
            return new PaintEventHandler(new PaintEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~PaintEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class SplitterEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the SplitterEventHandler mediator.
        /// </summary>
        public unsafe bni* mpNativeInterface;

        public unsafe SplitterEventHandler_DelegateMediator(bni* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        public static unsafe SplitterEventHandler CreateDelegate(bni* pInterface)
        {
            return new SplitterEventHandler(new SplitterEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            // Same delete call and 8U constant as every mediator in this set.
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~SplitterEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace System.Windows.Forms
{
    internal partial class ToolStripDropDownClosingEventHandler_DelegateMediator : IDisposable
    {
        /// <summary>
        /// Pointer for the ToolStripDropDownClosingEventHandler mediator.
        /// </summary>
        public unsafe bnh* mpNativeInterface;

        public unsafe ToolStripDropDownClosingEventHandler_DelegateMediator(bnh* pNativeInterface)
        {
            this.mpNativeInterface = pNativeInterface;
        }

        /// <summary>
        /// The closing handler's Target is the new mediator, so subscribing it to a drop-down keeps
        /// the native pointer alive until it is unsubscribed and collected.
        /// </summary>
        public static unsafe ToolStripDropDownClosingEventHandler CreateDelegate(bnh* pInterface)
        {
            return new ToolStripDropDownClosingEventHandler(new ToolStripDropDownClosingEventHandler_DelegateMediator(pInterface).MediatorFunction);
        }

        private unsafe void DeleteNativeInterface()
        {
            Module1.delete((void*)this.mpNativeInterface, 8U);
            GC.KeepAlive(this);
        }

        ~ToolStripDropDownClosingEventHandler_DelegateMediator()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DeleteNativeInterface();
            }
        }

        /// <summary>
        /// Explicit disposal suppresses the finalizer, and the finalizer is the only path to
        /// DeleteNativeInterface in this class.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
