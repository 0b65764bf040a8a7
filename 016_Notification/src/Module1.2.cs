/*
 * Provides teardown and deallocation helpers for native wrapper objects of several services, plus
 * a locked lookup from a managed object to its native counterpart. Each Delete method takes a
 * pointer to an object's body and runs teardown calls on it. It then frees the surrounding block
 * through the extern delete only when bit 0 of flags is set, and returns the block start either
 * way. Each matching Destroy...Object method takes the block start instead and adds the header
 * offset back before the same teardown. Two layouts appear: an 8-byte header with a 16-byte block,
 * and a 12-byte header with a 20-byte block; interface deletes step back 4 bytes and free 12. The
 * Assign and Copy helpers for static instance holders return their target untouched, and the
 * placement new/delete pair neither allocates nor frees.
 */
#pragma warning disable 0162
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NciSupport;
using ak;

internal unsafe partial class Module1
{
    /// <summary>
    /// Native deallocation entry used by every Delete method below; the second argument is the
    /// block size in bytes that the caller computed (16, 20 or 12 here), so it must match the
    /// layout of the object being freed. SuppressUnmanagedCodeSecurity skips the per-call security
    /// stack walk for this transition.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0, uint p1);

    /// <summary>
    /// Deleting teardown for an 8-byte-header object: self points at the body, 8 bytes into a
    /// 16-byte block. For example, self at 0x1008 gives block 0x1000; teardown runs on 0x1008, and
    /// with flags 1 the 16 bytes from 0x1000 are freed and 0x1000 is returned.
    /// </summary>
    internal static void* DeleteApplication(Fenmelor.OptServer.Nci.Application* self, uint flags)
    {
        Fenmelor.OptServer.Nci.Application* block = (Fenmelor.OptServer.Nci.Application*)((byte*)self - 8);
        // Adding the 8 back makes body equal to self, so both teardown calls below see the
        // original body pointer.
        Fenmelor.OptServer.Nci.Application* body = (Fenmelor.OptServer.Nci.Application*)((byte*)block + 8);
        Fenmelor.OptServer.Nci.Application* target = body;
        // Teardown runs while the block is still allocated; freeing first would hand released
        // memory to these calls. The cjrr call comes before the cjrv call in every two-step
        // teardown in this class.
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
        // Only bit 0 of flags is tested: flags 0 runs teardown without freeing, leaving the
        // storage to its owner, and other bits are ignored.
        if ((flags & 1) != 0)
            delete(block, 16);
        // The block start is returned whether or not it was freed, so a caller that passed flags 0
        // can still locate the storage it owns.
        return block;
    }

    /// <summary>
    /// Unlike DeleteApplication, this receives the block start and steps forward 8 bytes to the
    /// body, then runs the same two teardown calls without freeing anything.
    /// </summary>
    internal static void DestroyApplicationObject(Fenmelor.OptServer.Nci.Application* self)
    {
        Fenmelor.OptServer.Nci.Application* body = (Fenmelor.OptServer.Nci.Application*)((byte*)self + 8);
        Fenmelor.OptServer.Nci.Application* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
    }

    /// <summary>
    /// Empty teardown: the optimizer interface has no state to release here.
    /// </summary>
    internal static void DestroyOptimizer(Fenmelor.OptServer.Nci.IOptimizer* self)
    {
        return;
    }

    /// <summary>
    /// Frees the 16-byte block starting 8 bytes before self when bit 0 is set, with no teardown
    /// call at all; the block start is returned in both cases.
    /// </summary>
    internal static void* DeleteOptimizer(Fenmelor.OptServer.Nci.IOptimizer* self, uint flags)
    {
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 8), 16);
        return (void*)((byte*)self - 8);
    }

    internal static void DestroyOptimizerForwarder(Fenmelor__OptServer__Nci__IOptimizer_CliForwarder* self)
    {
        return;
    }

    /// <summary>
    /// Forwarder delete: steps back 8 bytes to the block, then calls cjrv on block + 8, which is
    /// self again. Unlike the service deletes, there is no cjrr call.
    /// </summary>
    internal static void* DeleteOptimizerForwarder(Fenmelor__OptServer__Nci__IOptimizer_CliForwarder* self, uint flags)
    {
        Fenmelor__OptServer__Nci__IOptimizer_CliForwarder* block = (Fenmelor__OptServer__Nci__IOptimizer_CliForwarder*)((byte*)self - 8);
        Fenmelor__OptServer__Nci__IOptimizer_CliForwarder* target = block;
        cjrv((NciBaseObject*)((byte*)target + 8));
        if ((flags & 1) != 0)
            delete((void*)block, 16);
        return (void*)block;
    }

    /// <summary>
    /// Takes the block start and calls cjrv on the body 8 bytes in, matching the teardown half of
    /// DeleteOptimizerForwarder without any free.
    /// </summary>
    internal static void DestroyOptimizerForwarderObject(Fenmelor__OptServer__Nci__IOptimizer_CliForwarder* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 8));
    }

    /// <summary>
    /// Empty teardown for the callbacks interface.
    /// </summary>
    internal static void DestroyCallbacks(Fenmelor.OptServer.Nci.ICallbacks* self)
    {
        return;
    }

    /// <summary>
    /// Same shape as DeleteOptimizer: no teardown, conditional free of 16 bytes from self - 8, and
    /// the block start is returned.
    /// </summary>
    internal static void* DeleteCallbacks(Fenmelor.OptServer.Nci.ICallbacks* self, uint flags)
    {
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 8), 16);
        return (void*)((byte*)self - 8);
    }

    internal static void DestroyCallbacksForwarder(Fenmelor__OptServer__Nci__ICallbacks_CliForwarder* self)
    {
        return;
    }

    /// <summary>
    /// Same layout and order as DeleteOptimizerForwarder: cjrv runs on the body at block + 8 before
    /// the optional 16-byte free.
    /// </summary>
    internal static void* DeleteCallbacksForwarder(Fenmelor__OptServer__Nci__ICallbacks_CliForwarder* self, uint flags)
    {
        Fenmelor__OptServer__Nci__ICallbacks_CliForwarder* block = (Fenmelor__OptServer__Nci__ICallbacks_CliForwarder*)((byte*)self - 8);
        Fenmelor__OptServer__Nci__ICallbacks_CliForwarder* target = block;
        cjrv((NciBaseObject*)((byte*)target + 8));
        if ((flags & 1) != 0)
            delete((void*)block, 16);
        return (void*)block;
    }

    /// <summary>
    /// Block-start counterpart of DeleteCallbacksForwarder's teardown, with no free.
    /// </summary>
    internal static void DestroyCallbacksForwarderObject(Fenmelor__OptServer__Nci__ICallbacks_CliForwarder* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 8));
    }

    /// <summary>
    /// Each ReleasePointer overload views its argument as an NciPointerBase and hands it to cjry,
    /// so all holder types share one release path.
    /// </summary>
    internal static void ReleasePointer(cii* self)
    {
        cjry((NciPointerBase*)self);
    }

    internal static void ReleasePointer(cij* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Placement form of new: the size is ignored and the caller-supplied address comes back
    /// unchanged, so no memory is allocated and construction happens in storage the caller already
    /// owns.
    /// </summary>
    internal static void* @new(uint size, void* _Where, __clr_placement_new_t placement)
        {
            return _Where;
        }
    
    /// <summary>
    /// Paired placement delete with an empty body; since the placement new allocated nothing, there
    /// is nothing to give back here.
    /// </summary>
    internal static void delete(void* pointer, void* where, __clr_placement_new_t placement)
        {
        }

    /// <summary>
    /// Forwards to bpjk with the caller's arguments and a fixed true as the fourth argument;
    /// hasNcsFinalizer is marshalled as a single byte.
    /// </summary>
    internal static void AttachManagedObject(NciBaseObject* pPtr, object managedObject, [MarshalAs(UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        bpjk(pPtr, managedObject, hasNcsFinalizer, true);
    }

    /// <summary>
    /// Looks up the native object registered for a managed object in the memory-manager singleton's
    /// managed-to-native table, returning null when the object has no entry.
    /// </summary>
    internal static NciBaseObject* FindNativeObject(object obj)
    {
        // All table access happens under the singleton's lockObject so that lookups do not
        // interleave with other users of the same lock.
        msclr.@lock guard = new msclr.@lock(NciInternal.NciMemoryManagerSingleton.Instance.lockObject);
        // The finally block disposes the guard, which releases the lock on both the found and
        // not-found paths and when an exception escapes.
        try
        {
            NciInternal.NativePointerClass pointer = null;
            if (!NciInternal.NciMemoryManagerSingleton.Instance.managed2NativeTable.TryGetValue(obj, out pointer))
            {
                // A managed object that was never registered yields a null native pointer rather
                // than an exception.
                return null;
            }
            // The stored wrapper yields the native address as an IntPtr, which is converted to a
            // raw pointer for the caller.
            IntPtr address = pointer.GetPointer();
            return (NciBaseObject*)address.ToPointer();
        }
        finally
        {
            ((IDisposable)guard).Dispose();
        }
    }

    /// <summary>
    /// Assignment for the static instance holder copies nothing from other and returns self, so the
    /// target is left unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTAccountingService.Static_Property_Instance* AssignAccountingInstance(Fenmelor.Services.Timetabling.Nci.TTAccountingService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTAccountingService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Copy for the static instance holder likewise ignores other and returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTAccountingService.Static_Property_Instance* CopyAccountingInstance(Fenmelor.Services.Timetabling.Nci.TTAccountingService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTAccountingService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// Runs only the cjrr half of the teardown, on self with no offset; the cjrv call appears only
    /// in the Delete and Destroy...Object variants.
    /// </summary>
    internal static void DestroyAccountingService(Fenmelor.Services.Timetabling.Nci.TTAccountingService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTAccountingService* target = self;
        cjrr((System.Nci.Object*)target);
    }

    /// <summary>
    /// Same 8-byte-header, 16-byte-block sequence as DeleteApplication: teardown on the body,
    /// optional free of the block, and the block start is returned.
    /// </summary>
    internal static void* DeleteAccountingService(Fenmelor.Services.Timetabling.Nci.TTAccountingService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTAccountingService* block = (Fenmelor.Services.Timetabling.Nci.TTAccountingService*)((byte*)self - 8);
        Fenmelor.Services.Timetabling.Nci.TTAccountingService* body = (Fenmelor.Services.Timetabling.Nci.TTAccountingService*)((byte*)block + 8);
        Fenmelor.Services.Timetabling.Nci.TTAccountingService* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 16);
        return block;
    }

    /// <summary>
    /// Takes the block start, moves 8 bytes to the body, and runs both teardown calls with no free.
    /// </summary>
    internal static void DestroyAccountingServiceObject(Fenmelor.Services.Timetabling.Nci.TTAccountingService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTAccountingService* body = (Fenmelor.Services.Timetabling.Nci.TTAccountingService*)((byte*)self + 8);
        Fenmelor.Services.Timetabling.Nci.TTAccountingService* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
    }

    /// <summary>
    /// Interface delete: cjrv runs on self, then with bit 0 set the 12 bytes starting 4 bytes
    /// earlier are freed. For example, self at 0x2004 frees 0x2000 to 0x200B and returns 0x2000.
    /// </summary>
    internal static void* DeleteClassServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTClassService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Returns self without reading other.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTClassService.Static_Property_Instance* AssignClassInstance(Fenmelor.Services.Timetabling.Nci.TTClassService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTClassService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self without reading other.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTClassService.Static_Property_Instance* CopyClassInstance(Fenmelor.Services.Timetabling.Nci.TTClassService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTClassService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// In this layout the System.Nci.Object part sits 4 bytes before the pointer received, so cjrr
    /// gets self - 4 rather than self.
    /// </summary>
    internal static void DestroyClassService(Fenmelor.Services.Timetabling.Nci.TTClassService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTClassService* target = self;
        cjrr((System.Nci.Object*)((byte*)target - 4));
    }

    /// <summary>
    /// 12-byte-header layout: self at 0x300C gives block 0x3000, and cjrr gets 0x3008 (body - 4)
    /// while cjrv gets 0x300C. With flags 1 the 20 bytes from 0x3000 are freed, and 0x3000 is
    /// returned either way.
    /// </summary>
    internal static void* DeleteClassService(Fenmelor.Services.Timetabling.Nci.TTClassService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTClassService* block = (Fenmelor.Services.Timetabling.Nci.TTClassService*)((byte*)self - 12);
        Fenmelor.Services.Timetabling.Nci.TTClassService* body = (Fenmelor.Services.Timetabling.Nci.TTClassService*)((byte*)block + 12);
        Fenmelor.Services.Timetabling.Nci.TTClassService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 20);
        return block;
    }

    /// <summary>
    /// Block-start variant: adds 12 to reach the body, then applies the same -4 offset for cjrr
    /// before calling cjrv on the body.
    /// </summary>
    internal static void DestroyClassServiceObject(Fenmelor.Services.Timetabling.Nci.TTClassService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTClassService* body = (Fenmelor.Services.Timetabling.Nci.TTClassService*)((byte*)self + 12);
        Fenmelor.Services.Timetabling.Nci.TTClassService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
    }

    /// <summary>
    /// Another ReleasePointer overload on the shared cjry path.
    /// </summary>
    internal static void ReleasePointer(cir* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Same 4-byte, 12-byte interface delete as DeleteClassServiceInterface.
    /// </summary>
    internal static void* DeleteDepartmentServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTDepartmentService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTDepartmentService.Static_Property_Instance* AssignDepartmentInstance(Fenmelor.Services.Timetabling.Nci.TTDepartmentService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTDepartmentService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTDepartmentService.Static_Property_Instance* CopyDepartmentInstance(Fenmelor.Services.Timetabling.Nci.TTDepartmentService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTDepartmentService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// cjrr receives self - 4, as in DestroyClassService.
    /// </summary>
    internal static void DestroyDepartmentService(Fenmelor.Services.Timetabling.Nci.TTDepartmentService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTDepartmentService* target = self;
        cjrr((System.Nci.Object*)((byte*)target - 4));
    }

    /// <summary>
    /// Same 12/20 layout and call order as DeleteClassService.
    /// </summary>
    internal static void* DeleteDepartmentService(Fenmelor.Services.Timetabling.Nci.TTDepartmentService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTDepartmentService* block = (Fenmelor.Services.Timetabling.Nci.TTDepartmentService*)((byte*)self - 12);
        Fenmelor.Services.Timetabling.Nci.TTDepartmentService* body = (Fenmelor.Services.Timetabling.Nci.TTDepartmentService*)((byte*)block + 12);
        Fenmelor.Services.Timetabling.Nci.TTDepartmentService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 20);
        return block;
    }

    /// <summary>
    /// Block-start variant: 12 bytes forward to the body, then cjrr on body - 4 and cjrv on the
    /// body.
    /// </summary>
    internal static void DestroyDepartmentServiceObject(Fenmelor.Services.Timetabling.Nci.TTDepartmentService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTDepartmentService* body = (Fenmelor.Services.Timetabling.Nci.TTDepartmentService*)((byte*)self + 12);
        Fenmelor.Services.Timetabling.Nci.TTDepartmentService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(cis* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTDescriptionService.Static_Property_Instance* AssignDescriptionInstance(Fenmelor.Services.Timetabling.Nci.TTDescriptionService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTDescriptionService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTDescriptionService.Static_Property_Instance* CopyDescriptionInstance(Fenmelor.Services.Timetabling.Nci.TTDescriptionService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTDescriptionService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// Uses the 8-byte layout, so cjrr gets self directly with no -4 adjustment.
    /// </summary>
    internal static void DestroyDescriptionService(Fenmelor.Services.Timetabling.Nci.TTDescriptionService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTDescriptionService* target = self;
        cjrr((System.Nci.Object*)target);
    }

    /// <summary>
    /// Same 8/16 sequence as DeleteAccountingService.
    /// </summary>
    internal static void* DeleteDescriptionService(Fenmelor.Services.Timetabling.Nci.TTDescriptionService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTDescriptionService* block = (Fenmelor.Services.Timetabling.Nci.TTDescriptionService*)((byte*)self - 8);
        Fenmelor.Services.Timetabling.Nci.TTDescriptionService* body = (Fenmelor.Services.Timetabling.Nci.TTDescriptionService*)((byte*)block + 8);
        Fenmelor.Services.Timetabling.Nci.TTDescriptionService* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 16);
        return block;
    }

    /// <summary>
    /// Block-start variant of the 8-byte layout: 8 bytes forward, then both teardown calls.
    /// </summary>
    internal static void DestroyDescriptionServiceObject(Fenmelor.Services.Timetabling.Nci.TTDescriptionService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTDescriptionService* body = (Fenmelor.Services.Timetabling.Nci.TTDescriptionService*)((byte*)self + 8);
        Fenmelor.Services.Timetabling.Nci.TTDescriptionService* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(cit* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Same 8/16 deleting teardown as the other 8-byte-header services: cjrr and cjrv on the body,
    /// optional 16-byte free, and the block start returned.
    /// </summary>
    internal static void* DeleteDifferentDataSource(Fenmelor.Services.Timetabling.Nci.TTDifferentDataSource* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTDifferentDataSource* block = (Fenmelor.Services.Timetabling.Nci.TTDifferentDataSource*)((byte*)self - 8);
        Fenmelor.Services.Timetabling.Nci.TTDifferentDataSource* body = (Fenmelor.Services.Timetabling.Nci.TTDifferentDataSource*)((byte*)block + 8);
        Fenmelor.Services.Timetabling.Nci.TTDifferentDataSource* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 16);
        return block;
    }


    /// <summary>
    /// 4-byte, 12-byte interface delete with cjrv on self before the optional free.
    /// </summary>
    internal static void* DeleteLessonServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTLessonService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Same interface delete shape as DeleteLessonServiceInterface.
    /// </summary>
    internal static void* DeleteRoomServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTRoomService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Same interface delete shape; cjrv runs even when flags is 0.
    /// </summary>
    internal static void* DeleteSubjectServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTSubjectService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Same interface delete shape; the block start is self - 4.
    /// </summary>
    internal static void* DeleteTeacherServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTTeacherService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTExamService.Static_Property_Instance* AssignExamInstance(Fenmelor.Services.Timetabling.Nci.TTExamService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTExamService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTExamService.Static_Property_Instance* CopyExamInstance(Fenmelor.Services.Timetabling.Nci.TTExamService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTExamService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// 8-byte layout, so cjrr receives self unadjusted.
    /// </summary>
    internal static void DestroyExamService(Fenmelor.Services.Timetabling.Nci.TTExamService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTExamService* target = self;
        cjrr((System.Nci.Object*)target);
    }

    /// <summary>
    /// Same 8/16 sequence as DeleteDescriptionService.
    /// </summary>
    internal static void* DeleteExamService(Fenmelor.Services.Timetabling.Nci.TTExamService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTExamService* block = (Fenmelor.Services.Timetabling.Nci.TTExamService*)((byte*)self - 8);
        Fenmelor.Services.Timetabling.Nci.TTExamService* body = (Fenmelor.Services.Timetabling.Nci.TTExamService*)((byte*)block + 8);
        Fenmelor.Services.Timetabling.Nci.TTExamService* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 16);
        return block;
    }

    /// <summary>
    /// Block-start variant: 8 bytes forward, then cjrr and cjrv on the body.
    /// </summary>
    internal static void DestroyExamServiceObject(Fenmelor.Services.Timetabling.Nci.TTExamService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTExamService* body = (Fenmelor.Services.Timetabling.Nci.TTExamService*)((byte*)self + 8);
        Fenmelor.Services.Timetabling.Nci.TTExamService* target = body;
        cjrr((System.Nci.Object*)target);
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(ciu* self)
    {
        cjry((NciPointerBase*)self);
    }


    /// <summary>
    /// Empty teardown for this interface.
    /// </summary>
    internal static void DestroyHamburgAccountingServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTHamburgAccountingService* self)
    {
        return;
    }

    /// <summary>
    /// 4-byte, 12-byte interface delete, as for the other service interfaces.
    /// </summary>
    internal static void* DeleteHamburgAccountingServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTHamburgAccountingService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Takes the block start and calls cjrv 4 bytes in, which is where the interface delete above
    /// expects self to be.
    /// </summary>
    internal static void DestroyHamburgAccountingServiceInterfaceObject(Fenmelor.Services.Timetabling.Nci.ITTHamburgAccountingService* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 4));
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService.Static_Property_Instance* AssignHamburgAccountingInstance(Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService.Static_Property_Instance* CopyHamburgAccountingInstance(Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// 12-byte layout, so cjrr gets self - 4.
    /// </summary>
    internal static void DestroyHamburgAccountingService(Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* target = self;
        cjrr((System.Nci.Object*)((byte*)target - 4));
    }

    /// <summary>
    /// Same 12/20 sequence as DeleteClassService.
    /// </summary>
    internal static void* DeleteHamburgAccountingService(Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* block = (Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService*)((byte*)self - 12);
        Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* body = (Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService*)((byte*)block + 12);
        Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 20);
        return block;
    }

    /// <summary>
    /// Block-start variant of the 12-byte layout: +12 to the body, then -4 for cjrr.
    /// </summary>
    internal static void DestroyHamburgAccountingServiceObject(Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* body = (Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService*)((byte*)self + 12);
        Fenmelor.Services.Timetabling.Nci.TTHamburgAccountingService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(civ* self)
    {
        cjry((NciPointerBase*)self);
    }



    /// <summary>
    /// Interface delete with the same 4-byte step back and 12-byte free as the timetabling
    /// interfaces.
    /// </summary>
    internal static void* DeleteLectureServiceInterface(Fenmelor.Services.Administration.Nci.ILectureService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Empty teardown for this interface.
    /// </summary>
    internal static void DestroySchoolServiceInterface(Fenmelor.Services.Administration.Nci.ISchoolService* self)
    {
        return;
    }

    /// <summary>
    /// Same 4-byte, 12-byte interface delete.
    /// </summary>
    internal static void* DeleteSchoolServiceInterface(Fenmelor.Services.Administration.Nci.ISchoolService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Block-start variant: cjrv on block + 4.
    /// </summary>
    internal static void DestroySchoolServiceInterfaceObject(Fenmelor.Services.Administration.Nci.ISchoolService* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 4));
    }

    /// <summary>
    /// Empty teardown for this interface.
    /// </summary>
    internal static void DestroyTimetableServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTTimetableService* self)
    {
        return;
    }

    /// <summary>
    /// Same 4-byte, 12-byte interface delete.
    /// </summary>
    internal static void* DeleteTimetableServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTTimetableService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Block-start variant: cjrv on block + 4.
    /// </summary>
    internal static void DestroyTimetableServiceInterfaceObject(Fenmelor.Services.Timetabling.Nci.ITTTimetableService* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 4));
    }

    /// <summary>
    /// Empty teardown for this interface.
    /// </summary>
    internal static void DestroyHorizonServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTHorizonService* self)
    {
        return;
    }

    /// <summary>
    /// Same 4-byte, 12-byte interface delete.
    /// </summary>
    internal static void* DeleteHorizonServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTHorizonService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Block-start variant: cjrv on block + 4.
    /// </summary>
    internal static void DestroyHorizonServiceInterfaceObject(Fenmelor.Services.Timetabling.Nci.ITTHorizonService* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 4));
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTHorizonService.Static_Property_Instance* AssignHorizonInstance(Fenmelor.Services.Timetabling.Nci.TTHorizonService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTHorizonService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTHorizonService.Static_Property_Instance* CopyHorizonInstance(Fenmelor.Services.Timetabling.Nci.TTHorizonService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTHorizonService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// 12-byte layout, so cjrr gets self - 4.
    /// </summary>
    internal static void DestroyHorizonService(Fenmelor.Services.Timetabling.Nci.TTHorizonService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTHorizonService* target = self;
        cjrr((System.Nci.Object*)((byte*)target - 4));
    }

    /// <summary>
    /// Same 12/20 sequence as DeleteClassService; a caller passing flags 0 keeps ownership of the
    /// 20-byte block at the returned address.
    /// </summary>
    internal static void* DeleteHorizonService(Fenmelor.Services.Timetabling.Nci.TTHorizonService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTHorizonService* block = (Fenmelor.Services.Timetabling.Nci.TTHorizonService*)((byte*)self - 12);
        Fenmelor.Services.Timetabling.Nci.TTHorizonService* body = (Fenmelor.Services.Timetabling.Nci.TTHorizonService*)((byte*)block + 12);
        Fenmelor.Services.Timetabling.Nci.TTHorizonService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 20);
        return block;
    }

    /// <summary>
    /// Block-start variant: +12 to the body, then -4 for cjrr.
    /// </summary>
    internal static void DestroyHorizonServiceObject(Fenmelor.Services.Timetabling.Nci.TTHorizonService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTHorizonService* body = (Fenmelor.Services.Timetabling.Nci.TTHorizonService*)((byte*)self + 12);
        Fenmelor.Services.Timetabling.Nci.TTHorizonService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(ciw* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTLessonService.Static_Property_Instance* AssignLessonInstance(Fenmelor.Services.Timetabling.Nci.TTLessonService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTLessonService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTLessonService.Static_Property_Instance* CopyLessonInstance(Fenmelor.Services.Timetabling.Nci.TTLessonService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTLessonService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// 12-byte layout, so cjrr gets self - 4.
    /// </summary>
    internal static void DestroyLessonService(Fenmelor.Services.Timetabling.Nci.TTLessonService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTLessonService* target = self;
        cjrr((System.Nci.Object*)((byte*)target - 4));
    }

    /// <summary>
    /// Same 12/20 sequence as DeleteClassService.
    /// </summary>
    internal static void* DeleteLessonService(Fenmelor.Services.Timetabling.Nci.TTLessonService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTLessonService* block = (Fenmelor.Services.Timetabling.Nci.TTLessonService*)((byte*)self - 12);
        Fenmelor.Services.Timetabling.Nci.TTLessonService* body = (Fenmelor.Services.Timetabling.Nci.TTLessonService*)((byte*)block + 12);
        Fenmelor.Services.Timetabling.Nci.TTLessonService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 20);
        return block;
    }

    /// <summary>
    /// Block-start variant: +12 to the body, then -4 for cjrr.
    /// </summary>
    internal static void DestroyLessonServiceObject(Fenmelor.Services.Timetabling.Nci.TTLessonService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTLessonService* body = (Fenmelor.Services.Timetabling.Nci.TTLessonService*)((byte*)self + 12);
        Fenmelor.Services.Timetabling.Nci.TTLessonService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(cix* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Empty teardown for this interface.
    /// </summary>
    internal static void DestroyStudentServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTStudentService* self)
    {
        return;
    }

    /// <summary>
    /// Same 4-byte, 12-byte interface delete.
    /// </summary>
    internal static void* DeleteStudentServiceInterface(Fenmelor.Services.Timetabling.Nci.ITTStudentService* self, uint flags)
    {
        cjrv((NciBaseObject*)self);
        if ((flags & 1) != 0)
            delete((void*)((byte*)self - 4), 12);
        return (void*)((byte*)self - 4);
    }

    /// <summary>
    /// Block-start variant: cjrv on block + 4.
    /// </summary>
    internal static void DestroyStudentServiceInterfaceObject(Fenmelor.Services.Timetabling.Nci.ITTStudentService* self)
    {
        cjrv((NciBaseObject*)((byte*)self + 4));
    }


    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTRoomService.Static_Property_Instance* AssignRoomInstance(Fenmelor.Services.Timetabling.Nci.TTRoomService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTRoomService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTRoomService.Static_Property_Instance* CopyRoomInstance(Fenmelor.Services.Timetabling.Nci.TTRoomService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTRoomService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// 12-byte layout, so cjrr gets self - 4.
    /// </summary>
    internal static void DestroyRoomService(Fenmelor.Services.Timetabling.Nci.TTRoomService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTRoomService* target = self;
        cjrr((System.Nci.Object*)((byte*)target - 4));
    }

    /// <summary>
    /// Same 12/20 sequence as DeleteClassService.
    /// </summary>
    internal static void* DeleteRoomService(Fenmelor.Services.Timetabling.Nci.TTRoomService* self, uint flags)
    {
        Fenmelor.Services.Timetabling.Nci.TTRoomService* block = (Fenmelor.Services.Timetabling.Nci.TTRoomService*)((byte*)self - 12);
        Fenmelor.Services.Timetabling.Nci.TTRoomService* body = (Fenmelor.Services.Timetabling.Nci.TTRoomService*)((byte*)block + 12);
        Fenmelor.Services.Timetabling.Nci.TTRoomService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
        if ((flags & 1) != 0)
            delete(block, 20);
        return block;
    }

    /// <summary>
    /// Block-start variant: +12 to the body, then -4 for cjrr.
    /// </summary>
    internal static void DestroyRoomServiceObject(Fenmelor.Services.Timetabling.Nci.TTRoomService* self)
    {
        Fenmelor.Services.Timetabling.Nci.TTRoomService* body = (Fenmelor.Services.Timetabling.Nci.TTRoomService*)((byte*)self + 12);
        Fenmelor.Services.Timetabling.Nci.TTRoomService* target = body;
        cjrr((System.Nci.Object*)((byte*)target - 4));
        cjrv((NciBaseObject*)body);
    }

    internal static void ReleasePointer(ciy* self)
    {
        cjry((NciPointerBase*)self);
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService.Static_Property_Instance* AssignSchedulingSequenceRuleInstance(Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService.Static_Property_Instance* other)
    {
        return self;
    }

/// <summary>
/// Returns self unchanged.
/// </summary>
internal static Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService.Static_Property_Instance* CopySchedulingSequenceRuleInstance(Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService.Static_Property_Instance* self, Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService.Static_Property_Instance* other)
    {
        return self;
    }

    /// <summary>
    /// Unlike the 12-byte-layout services, this passes self to cjrr with no -4 adjustment and makes
    /// no cjrv call.
    /// </summary>
    internal static void DestroySchedulingSequenceRuleService(Fenmelor.Services.Timetabling.Nci.TTSchedulingSequenceRuleService* self)
    {
        cjrr((System.Nci.Object*)self);
    }
    
}
