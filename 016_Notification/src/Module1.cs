internal partial class Module1
{
    /// <summary>
    /// Takes a pointer 8 bytes before the object it tears down. It steps forward 8 bytes, then
    /// calls cjrr and cjrv on that inner pointer, in that order. It frees nothing, so the caller
    /// keeps the storage. For a block at p, both calls get p + 8.
    /// </summary>
    internal static unsafe void DestroyLingNetAdjusted(Fenmelor.Lingua.Nci.LingNet* instance)
    {
        Fenmelor.Lingua.Nci.LingNet* inner = (Fenmelor.Lingua.Nci.LingNet*)((byte*)instance + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    /// <summary>
    /// Reinterprets the pointer as NciPointerBase and hands it to cjry. ReleaseCbj and ReleaseCbr
    /// have the same cast-and-call shape and differ only in the incoming pointer type.
    /// </summary>
    internal static unsafe void ReleaseCbi(NciSupport.cbi* instance)
    {
        cjry((NciSupport.NciPointerBase*)instance);
    }
    /// <summary>
    /// Unlike DeleteLingKey and DestroyLingKeyAdjusted, this calls only cjrr, on the given pointer
    /// with no offset. It makes no cjrv call and frees nothing.
    /// </summary>
    internal static unsafe void DestroyLingKey(Fenmelor.Lingua.Nci.LingKey* instance)
    {
        cjrr((System.Nci.Object*)instance);
    }
    /// <summary>
    /// Takes a pointer to an object that sits 8 bytes into a 16-byte block. It steps back to the
    /// block start, runs cjrr and then cjrv on the object, and frees the block only when bit 0 of
    /// __delete_flag is set. It returns the block start either way. Example with the object at p +
    /// 8: block is p and both calls get p + 8. A flag of 1 or 3 frees 16 bytes at p, a flag of 0 or
    /// 2 leaves them, and p is returned.
    /// </summary>
    internal static unsafe void* DeleteLingKey(Fenmelor.Lingua.Nci.LingKey* instance, uint __delete_flag)
    {
        Fenmelor.Lingua.Nci.LingKey* block = (Fenmelor.Lingua.Nci.LingKey*)((byte*)instance - 8);
        // Stepping back 8 and forward 8 lands on the incoming pointer again, so inner equals
        // instance. block is kept separately because it is the pointer that gets freed and
        // returned.
        Fenmelor.Lingua.Nci.LingKey* inner = (Fenmelor.Lingua.Nci.LingKey*)((byte*)block + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        // Only the lowest bit decides whether memory is released; higher bits are ignored. The
        // cleanup calls above run before this test, so they happen whether or not the storage is
        // freed, and never after it.
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyLingKeyAdjusted(Fenmelor.Lingua.Nci.LingKey* instance)
    {
        // The argument is the block start that DeleteLingKey returns, and adding 8 reaches the
        // object. So this runs DeleteLingKey's two cleanup calls, in the same order, without the
        // free.
        Fenmelor.Lingua.Nci.LingKey* inner = (Fenmelor.Lingua.Nci.LingKey*)((byte*)instance + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    /// <summary>
    /// Same cast to NciPointerBase and call to cjry as ReleaseCbi, for a different incoming pointer
    /// type.
    /// </summary>
    internal static unsafe void ReleaseCbj(NciSupport.cbj* instance)
    {
        cjry((NciSupport.NciPointerBase*)instance);
    }
    /// <summary>
    /// Placement form: it allocates nothing and returns _Where unchanged, so whatever is built
    /// there lives in storage the caller already owns. The size and tag arguments are not read.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, be.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }
    internal static unsafe void delete(void* pointer, void* place, be.__clr_placement_new_t placement)
    {
    }
    /// <summary>
    /// Passes the native pointer, the managed object and the finalizer flag straight to bjwy, with
    /// a fixed fourth argument of true; callers of this wrapper cannot choose that last value. The
    /// MarshalAs U1 attribute marshals the bool as a single byte.
    /// </summary>
    internal static unsafe void RegisterNativeObject(NciSupport.NciBaseObject* pPtr, object managedObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        bjwy(pPtr, managedObject, hasNcsFinalizer, true);
    }
    /// <summary>
    /// Looks up the native pointer recorded for a managed object. The table is a
    /// ConditionalWeakTable, which holds its keys weakly, so a lookup does not keep obj alive. A
    /// missing entry yields null. Any failure, including the ArgumentNullException that TryGetValue
    /// throws for a null obj, is caught and also yields null. So callers cannot tell "not
    /// registered" from "lookup failed" by the return value alone.
    /// </summary>
    internal static unsafe NciSupport.NciBaseObject* GetNativeObject(object obj)
    {
        try
        {
            // The table lookup and the pointer read both happen under the singleton's lockObject.
            // Leaving the using block on any path, including the early return or an exception,
            // disposes the lock object and releases the lock.
            using (new msclr.@lock(NciInternal.NciMemoryManagerSingleton.Instance.lockObject))
            {
                NciInternal.NativePointerClass pointerClass = null;
                // The cast names the table's concrete type so TryGetValue can be called. If
                // managed2NativeTable held another type, the cast would throw and be caught below.
                if (!((System.Runtime.CompilerServices.ConditionalWeakTable<object, NciInternal.NativePointerClass>)NciInternal.NciMemoryManagerSingleton.Instance.managed2NativeTable).TryGetValue(obj, out pointerClass))
                {
                    return null;
                }
                // GetPointer yields an IntPtr; ToPointer turns it into a raw pointer, which is
                // then reinterpreted as NciBaseObject.
                System.IntPtr pointer = pointerClass.GetPointer();
                NciSupport.NciBaseObject* returnValue = (NciSupport.NciBaseObject*)pointer.ToPointer();
                return returnValue;
            }
        }
        catch (System.Exception ex)
        {
            // Exceptions derived from System.Exception go to AssertUtil.HandleAssert before null
            // is returned.
            AssertUtil.HandleAssert(ex);
            return null;
        }
        catch
        {
            // The general catch returns null without calling HandleAssert.
            return null;
        }
    }
    /// <summary>
    /// Exception-type counterpart of DestroyLingKey: it calls cjrq instead of cjrr on the unshifted
    /// pointer, with no cjrv and no free.
    /// </summary>
    internal static unsafe void DestroyDataModelError(Fenmelor.Model.Nci.DataModelError* instance)
    {
        cjrq((System.Nci.Exception*)instance);
    }
    /// <summary>
    /// Follows DeleteLingKey's steps with cjrq in place of cjrr. block is 8 bytes before the
    /// object, cjrq and then cjrv run on the object, bit 0 of the flag decides the 16-byte free,
    /// and block is returned.
    /// </summary>
    internal static unsafe void* DeleteDataModelError(Fenmelor.Model.Nci.DataModelError* instance, uint __delete_flag)
    {
        Fenmelor.Model.Nci.DataModelError* block = (Fenmelor.Model.Nci.DataModelError*)((byte*)instance - 8);
        Fenmelor.Model.Nci.DataModelError* inner = (Fenmelor.Model.Nci.DataModelError*)((byte*)block + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    /// <summary>
    /// Expects the block start, as returned by DeleteDataModelError, and runs that method's two
    /// cleanup calls 8 bytes in without freeing.
    /// </summary>
    internal static unsafe void DestroyDataModelErrorAdjusted(Fenmelor.Model.Nci.DataModelError* instance)
    {
        Fenmelor.Model.Nci.DataModelError* inner = (Fenmelor.Model.Nci.DataModelError*)((byte*)instance + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe Fenmelor.Model.Administration.Nci.ClientVersionInfo.Static_Property_ReleaseTypeTokens* CopyReleaseTypeTokens(Fenmelor.Model.Administration.Nci.ClientVersionInfo.Static_Property_ReleaseTypeTokens* target, Fenmelor.Model.Administration.Nci.ClientVersionInfo.Static_Property_ReleaseTypeTokens* source)
    {
        return target;
    }
    internal static unsafe Fenmelor.Model.Administration.Nci.ClientVersionInfo.Static_Property_ReleaseTypeTokens* MoveReleaseTypeTokens(Fenmelor.Model.Administration.Nci.ClientVersionInfo.Static_Property_ReleaseTypeTokens* target, Fenmelor.Model.Administration.Nci.ClientVersionInfo.Static_Property_ReleaseTypeTokens* source)
    {
        return target;
    }
    /// <summary>
    /// Same single cjrr call on the unshifted pointer as DestroyLingKey.
    /// </summary>
    internal static unsafe void DestroyClientVersionInfo(Fenmelor.Model.Administration.Nci.ClientVersionInfo* instance)
    {
        cjrr((System.Nci.Object*)instance);
    }
    /// <summary>
    /// Same layout and steps as DeleteLingKey: 8-byte offset, cjrr then cjrv on the object, and a
    /// 16-byte free gated by bit 0.
    /// </summary>
    internal static unsafe void* DeleteClientVersionInfo(Fenmelor.Model.Administration.Nci.ClientVersionInfo* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.ClientVersionInfo* block = (Fenmelor.Model.Administration.Nci.ClientVersionInfo*)((byte*)instance - 8);
        Fenmelor.Model.Administration.Nci.ClientVersionInfo* inner = (Fenmelor.Model.Administration.Nci.ClientVersionInfo*)((byte*)block + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    /// <summary>
    /// Block start plus 8 reaches the object; the two cleanup calls run as in
    /// DeleteClientVersionInfo, with no free.
    /// </summary>
    internal static unsafe void DestroyClientVersionInfoAdjusted(Fenmelor.Model.Administration.Nci.ClientVersionInfo* instance)
    {
        Fenmelor.Model.Administration.Nci.ClientVersionInfo* inner = (Fenmelor.Model.Administration.Nci.ClientVersionInfo*)((byte*)instance + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void ReleaseCbr(NciSupport.cbr* instance)
    {
        cjry((NciSupport.NciPointerBase*)instance);
    }
    /// <summary>
    /// The interface types' Destroy methods here have empty bodies and make no call. Their Delete
    /// counterparts only deal with storage.
    /// </summary>
    internal static unsafe void DestroyAbsenceReasonDao(Fenmelor.Model.Administration.Nci.IAbsenceReasonDao* instance)
    {
    }
    /// <summary>
    /// Makes no cleanup call at all. It frees the 16 bytes starting 8 bytes before instance when
    /// bit 0 of the flag is set, and returns that start either way. With instance at p + 8, flag 1
    /// frees 16 bytes at p and returns p; flag 0 just returns p.
    /// </summary>
    internal static unsafe void* DeleteAbsenceReasonDao(Fenmelor.Model.Administration.Nci.IAbsenceReasonDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyAbsenceReasonDaoForwarder(Fenmelor__Model__Administration__Nci__IAbsenceReasonDao_CliForwarder* instance)
    {
    }
    /// <summary>
    /// Unlike the plain interface Delete, this forwarder variant runs cjrv on block + 8, which is
    /// instance itself, before the optional 16-byte free. There is no cjrr step.
    /// </summary>
    internal static unsafe void* DeleteAbsenceReasonDaoForwarder(Fenmelor__Model__Administration__Nci__IAbsenceReasonDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IAbsenceReasonDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IAbsenceReasonDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    /// <summary>
    /// Given the block start, adds 8 to reach the object and runs cjrv on it, the same call
    /// DeleteAbsenceReasonDaoForwarder makes, without freeing.
    /// </summary>
    internal static unsafe void DestroyAbsenceReasonDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__IAbsenceReasonDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    internal static unsafe void DestroyClassDao(Fenmelor.Model.Administration.Nci.IClassDao* instance)
    {
    }
    /// <summary>
    /// Storage only, as in DeleteAbsenceReasonDao: an optional 16-byte free at instance - 8, and
    /// that start is returned.
    /// </summary>
    internal static unsafe void* DeleteClassDao(Fenmelor.Model.Administration.Nci.IClassDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyClassDaoForwarder(Fenmelor__Model__Administration__Nci__IClassDao_CliForwarder* instance)
    {
    }
    /// <summary>
    /// cjrv on the object, then the optional 16-byte free; the same steps as the other 8-byte
    /// forwarders.
    /// </summary>
    internal static unsafe void* DeleteClassDaoForwarder(Fenmelor__Model__Administration__Nci__IClassDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IClassDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IClassDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyClassDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__IClassDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    internal static unsafe void DestroyLectureDao(Fenmelor.Model.Administration.Nci.ILectureDao* instance)
    {
    }
    /// <summary>
    /// Storage only: frees 16 bytes from instance - 8 when bit 0 is set, and returns that start.
    /// </summary>
    internal static unsafe void* DeleteLectureDao(Fenmelor.Model.Administration.Nci.ILectureDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyLectureDaoForwarder(Fenmelor__Model__Administration__Nci__ILectureDao_CliForwarder* instance)
    {
    }
    internal static unsafe void* DeleteLectureDaoForwarder(Fenmelor__Model__Administration__Nci__ILectureDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__ILectureDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__ILectureDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyLectureDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__ILectureDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    /// <summary>
    /// Wider layout: the object sits 16 bytes into a 24-byte block. cjrr gets inner - 8, that is
    /// block + 8, while cjrv gets inner at block + 16. With block at p: cjrr(p + 8), cjrv(p + 16),
    /// and a set bit 0 frees 24 bytes at p. In every Delete here that makes a cjrr or cjrq call,
    /// its target lands at block + 8.
    /// </summary>
    internal static unsafe void* DeleteCsLecture(Fenmelor.Model.Administration.Nci.CsLecture* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.CsLecture* block = (Fenmelor.Model.Administration.Nci.CsLecture*)((byte*)instance - 16);
        Fenmelor.Model.Administration.Nci.CsLecture* inner = (Fenmelor.Model.Administration.Nci.CsLecture*)((byte*)block + 16);
        // Subtracting 8 from inner points cjrr at block + 8 rather than at the object itself.
        cjrr((System.Nci.Object*)((byte*)inner - 8));
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 24u);
        return block;
    }
    /// <summary>
    /// cjrr on the unshifted pointer only; no cjrv and no free.
    /// </summary>
    internal static unsafe void DestroyFindLectureParameters(Fenmelor.Model.Administration.Nci.FindLectureParameters* instance)
    {
        cjrr((System.Nci.Object*)instance);
    }
    /// <summary>
    /// Same 8/16 layout and cjrr-then-cjrv order as DeleteLingKey.
    /// </summary>
    internal static unsafe void* DeleteFindLectureParameters(Fenmelor.Model.Administration.Nci.FindLectureParameters* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.FindLectureParameters* block = (Fenmelor.Model.Administration.Nci.FindLectureParameters*)((byte*)instance - 8);
        Fenmelor.Model.Administration.Nci.FindLectureParameters* inner = (Fenmelor.Model.Administration.Nci.FindLectureParameters*)((byte*)block + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyFindLectureParametersAdjusted(Fenmelor.Model.Administration.Nci.FindLectureParameters* instance)
    {
        Fenmelor.Model.Administration.Nci.FindLectureParameters* inner = (Fenmelor.Model.Administration.Nci.FindLectureParameters*)((byte*)instance + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    /// <summary>
    /// Exception type: cjrq on the unshifted pointer only, as in DestroyDataModelError.
    /// </summary>
    internal static unsafe void DestroyLessonIdentityViolationException(Fenmelor.Model.Administration.Nci.LessonIdentityViolationException* instance)
    {
        cjrq((System.Nci.Exception*)instance);
    }
    /// <summary>
    /// Same 8/16 layout and cjrq-then-cjrv order as DeleteDataModelError.
    /// </summary>
    internal static unsafe void* DeleteLessonIdentityViolationException(Fenmelor.Model.Administration.Nci.LessonIdentityViolationException* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.LessonIdentityViolationException* block = (Fenmelor.Model.Administration.Nci.LessonIdentityViolationException*)((byte*)instance - 8);
        Fenmelor.Model.Administration.Nci.LessonIdentityViolationException* inner = (Fenmelor.Model.Administration.Nci.LessonIdentityViolationException*)((byte*)block + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    /// <summary>
    /// Block start plus 8, then the two cleanup calls of the Delete above, with no free.
    /// </summary>
    internal static unsafe void DestroyLessonIdentityViolationExceptionAdjusted(Fenmelor.Model.Administration.Nci.LessonIdentityViolationException* instance)
    {
        Fenmelor.Model.Administration.Nci.LessonIdentityViolationException* inner = (Fenmelor.Model.Administration.Nci.LessonIdentityViolationException*)((byte*)instance + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void DestroyPeriodChangeDao(Fenmelor.Model.Administration.Nci.IPeriodChangeDao* instance)
    {
    }
    /// <summary>
    /// Storage only: frees the 16 bytes from instance - 8 when bit 0 is set; there is no cleanup
    /// call.
    /// </summary>
    internal static unsafe void* DeletePeriodChangeDao(Fenmelor.Model.Administration.Nci.IPeriodChangeDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyPeriodChangeDaoForwarder(Fenmelor__Model__Administration__Nci__IPeriodChangeDao_CliForwarder* instance)
    {
    }
    /// <summary>
    /// cjrv on block + 8, then the optional 16-byte free, as in the other 8-byte forwarders.
    /// </summary>
    internal static unsafe void* DeletePeriodChangeDaoForwarder(Fenmelor__Model__Administration__Nci__IPeriodChangeDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IPeriodChangeDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IPeriodChangeDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyPeriodChangeDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__IPeriodChangeDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    internal static unsafe void DestroyPeriodChange(Fenmelor.Model.Administration.Nci.IPeriodChange* instance)
    {
    }
    /// <summary>
    /// Storage only: the same optional 16-byte free at instance - 8 as the other interface Deletes.
    /// </summary>
    internal static unsafe void* DeletePeriodChange(Fenmelor.Model.Administration.Nci.IPeriodChange* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyPeriodChangeForwarder(Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder* instance)
    {
    }
    internal static unsafe void* DeletePeriodChangeForwarder(Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    /// <summary>
    /// Same result as the other Adjusted forwarder methods; the local inner is just instance + 8.
    /// </summary>
    internal static unsafe void DestroyPeriodChangeForwarderAdjusted(Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder* instance)
    {
        Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder* inner = (Fenmelor__Model__Administration__Nci__IPeriodChange_CliForwarder*)((byte*)instance + 8);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void DestroyTimeGridPeriodEndBeforeStartException(Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException* instance)
    {
        cjrq((System.Nci.Exception*)instance);
    }
    /// <summary>
    /// Exception layout as in DeleteDataModelError: 8-byte offset, cjrq then cjrv, and a 16-byte
    /// free gated by bit 0.
    /// </summary>
    internal static unsafe void* DeleteTimeGridPeriodEndBeforeStartException(Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException* block = (Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException*)((byte*)instance - 8);
        Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException* inner = (Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException*)((byte*)block + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyTimeGridPeriodEndBeforeStartExceptionAdjusted(Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException* instance)
    {
        Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException* inner = (Fenmelor.Model.Administration.Nci.TimeGridPeriodEndBeforeStartException*)((byte*)instance + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void DestroyPostMidnightPeriodTimeGridException(Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException* instance)
    {
        cjrq((System.Nci.Exception*)instance);
    }
    /// <summary>
    /// Same exception steps as DeleteDataModelError, with the same 8-byte offset and 16-byte size.
    /// </summary>
    internal static unsafe void* DeletePostMidnightPeriodTimeGridException(Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException* block = (Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException*)((byte*)instance - 8);
        Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException* inner = (Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException*)((byte*)block + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyPostMidnightPeriodTimeGridExceptionAdjusted(Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException* instance)
    {
        Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException* inner = (Fenmelor.Model.Administration.Nci.PostMidnightPeriodTimeGridException*)((byte*)instance + 8);
        cjrq((System.Nci.Exception*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void DestroyPeriodDao(Fenmelor.Model.Administration.Nci.IPeriodDao* instance)
    {
    }
    /// <summary>
    /// Storage only: an optional 16-byte free at instance - 8, whose start is returned.
    /// </summary>
    internal static unsafe void* DeletePeriodDao(Fenmelor.Model.Administration.Nci.IPeriodDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyPeriodDaoForwarder(Fenmelor__Model__Administration__Nci__IPeriodDao_CliForwarder* instance)
    {
    }
    internal static unsafe void* DeletePeriodDaoForwarder(Fenmelor__Model__Administration__Nci__IPeriodDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IPeriodDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IPeriodDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyPeriodDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__IPeriodDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    internal static unsafe void DestroyPeriod(Fenmelor.Model.Administration.Nci.Period* instance)
    {
        cjrr((System.Nci.Object*)instance);
    }
    /// <summary>
    /// Same 8/16 layout and cjrr-then-cjrv order as DeleteLingKey.
    /// </summary>
    internal static unsafe void* DeletePeriod(Fenmelor.Model.Administration.Nci.Period* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.Period* block = (Fenmelor.Model.Administration.Nci.Period*)((byte*)instance - 8);
        Fenmelor.Model.Administration.Nci.Period* inner = (Fenmelor.Model.Administration.Nci.Period*)((byte*)block + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    /// <summary>
    /// Takes the block start and adds 8, then runs DeletePeriod's cleanup calls without freeing.
    /// </summary>
    internal static unsafe void DestroyPeriodAdjusted(Fenmelor.Model.Administration.Nci.Period* instance)
    {
        Fenmelor.Model.Administration.Nci.Period* inner = (Fenmelor.Model.Administration.Nci.Period*)((byte*)instance + 8);
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void DestroyReductionReasonDao(Fenmelor.Model.Administration.Nci.IReductionReasonDao* instance)
    {
    }
    /// <summary>
    /// Storage only, 8-byte offset and 16-byte size.
    /// </summary>
    internal static unsafe void* DeleteReductionReasonDao(Fenmelor.Model.Administration.Nci.IReductionReasonDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyReductionReasonDaoForwarder(Fenmelor__Model__Administration__Nci__IReductionReasonDao_CliForwarder* instance)
    {
    }
    internal static unsafe void* DeleteReductionReasonDaoForwarder(Fenmelor__Model__Administration__Nci__IReductionReasonDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IReductionReasonDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IReductionReasonDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyReductionReasonDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__IReductionReasonDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    internal static unsafe void DestroyRoomDao(Fenmelor.Model.Administration.Nci.IRoomDao* instance)
    {
    }
    /// <summary>
    /// Storage only, 8-byte offset and 16-byte size.
    /// </summary>
    internal static unsafe void* DeleteRoomDao(Fenmelor.Model.Administration.Nci.IRoomDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroyRoomDaoForwarder(Fenmelor__Model__Administration__Nci__IRoomDao_CliForwarder* instance)
    {
    }
    internal static unsafe void* DeleteRoomDaoForwarder(Fenmelor__Model__Administration__Nci__IRoomDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IRoomDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IRoomDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroyRoomDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__IRoomDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    internal static unsafe void DestroyRoom(Fenmelor.Model.Administration.Nci.IRoom* instance)
    {
    }
    /// <summary>
    /// Uses a 16-byte offset and a 24-byte size instead of the 8 and 16 of the other interface
    /// Deletes, and returns instance - 16.
    /// </summary>
    internal static unsafe void* DeleteRoom(Fenmelor.Model.Administration.Nci.IRoom* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 16, 24u);
        return (byte*)instance - 16;
    }
    internal static unsafe void DestroyRoomForwarder(Fenmelor__Model__Administration__Nci__IRoom_CliForwarder* instance)
    {
    }
    /// <summary>
    /// The object sits 16 bytes into a 24-byte block. Only cjrv runs, on instance itself, before
    /// the optional free.
    /// </summary>
    internal static unsafe void* DeleteRoomForwarder(Fenmelor__Model__Administration__Nci__IRoom_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__IRoom_CliForwarder* block = (Fenmelor__Model__Administration__Nci__IRoom_CliForwarder*)((byte*)instance - 16);
        Fenmelor__Model__Administration__Nci__IRoom_CliForwarder* inner = (Fenmelor__Model__Administration__Nci__IRoom_CliForwarder*)((byte*)block + 16);
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 24u);
        return block;
    }
    /// <summary>
    /// Takes the block start and adds 16, not 8, matching the offset in DeleteRoomForwarder.
    /// </summary>
    internal static unsafe void DestroyRoomForwarderAdjusted(Fenmelor__Model__Administration__Nci__IRoom_CliForwarder* instance)
    {
        Fenmelor__Model__Administration__Nci__IRoom_CliForwarder* inner = (Fenmelor__Model__Administration__Nci__IRoom_CliForwarder*)((byte*)instance + 16);
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    internal static unsafe void DestroySchoolDao(Fenmelor.Model.Administration.Nci.ISchoolDao* instance)
    {
    }
    /// <summary>
    /// Storage only, 8-byte offset and 16-byte size.
    /// </summary>
    internal static unsafe void* DeleteSchoolDao(Fenmelor.Model.Administration.Nci.ISchoolDao* instance, uint __delete_flag)
    {
        if ((__delete_flag & 1u) != 0u)
            delete((byte*)instance - 8, 16u);
        return (byte*)instance - 8;
    }
    internal static unsafe void DestroySchoolDaoForwarder(Fenmelor__Model__Administration__Nci__ISchoolDao_CliForwarder* instance)
    {
    }
    internal static unsafe void* DeleteSchoolDaoForwarder(Fenmelor__Model__Administration__Nci__ISchoolDao_CliForwarder* instance, uint __delete_flag)
    {
        Fenmelor__Model__Administration__Nci__ISchoolDao_CliForwarder* block = (Fenmelor__Model__Administration__Nci__ISchoolDao_CliForwarder*)((byte*)instance - 8);
        cjrv((NciSupport.NciBaseObject*)((byte*)block + 8));
        if ((__delete_flag & 1u) != 0u)
            delete(block, 16u);
        return block;
    }
    internal static unsafe void DestroySchoolDaoForwarderAdjusted(Fenmelor__Model__Administration__Nci__ISchoolDao_CliForwarder* instance)
    {
        cjrv((NciSupport.NciBaseObject*)((byte*)instance + 8));
    }
    /// <summary>
    /// The given pointer is the object at block + 12, so subtracting 4 sends cjrr to block + 8, the
    /// same spot DeleteDateScheme uses.
    /// </summary>
    internal static unsafe void DestroyDateScheme(Fenmelor.Model.Administration.Nci.DateScheme* instance)
    {
        cjrr((System.Nci.Object*)((byte*)instance - 4));
    }
    /// <summary>
    /// Offset of 12 bytes into a 20-byte block. With block at p: instance is p + 12, cjrr gets p +
    /// 8, cjrv gets p + 12, and a set bit 0 frees 20 bytes at p. A change to the 12 must be matched
    /// in the 20, in DestroyDateScheme's -4 and in DestroyDateSchemeAdjusted's +12.
    /// </summary>
    internal static unsafe void* DeleteDateScheme(Fenmelor.Model.Administration.Nci.DateScheme* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.DateScheme* block = (Fenmelor.Model.Administration.Nci.DateScheme*)((byte*)instance - 12);
        Fenmelor.Model.Administration.Nci.DateScheme* inner = (Fenmelor.Model.Administration.Nci.DateScheme*)((byte*)block + 12);
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 20u);
        return block;
    }
    /// <summary>
    /// Block start plus 12 reaches the object, and the -4 then lands cjrr at block + 8.
    /// </summary>
    internal static unsafe void DestroyDateSchemeAdjusted(Fenmelor.Model.Administration.Nci.DateScheme* instance)
    {
        Fenmelor.Model.Administration.Nci.DateScheme* inner = (Fenmelor.Model.Administration.Nci.DateScheme*)((byte*)instance + 12);
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    /// <summary>
    /// The object is at block + 16, so the -8 points cjrr at block + 8, as in DeleteSchoolInfo.
    /// </summary>
    internal static unsafe void DestroySchoolInfo(Fenmelor.Model.Administration.Nci.SchoolInfo* instance)
    {
        cjrr((System.Nci.Object*)((byte*)instance - 8));
    }
    /// <summary>
    /// Same 16/24 layout as DeleteCsLecture: cjrr at block + 8, cjrv at block + 16, and a 24-byte
    /// free gated by bit 0.
    /// </summary>
    internal static unsafe void* DeleteSchoolInfo(Fenmelor.Model.Administration.Nci.SchoolInfo* instance, uint __delete_flag)
    {
        Fenmelor.Model.Administration.Nci.SchoolInfo* block = (Fenmelor.Model.Administration.Nci.SchoolInfo*)((byte*)instance - 16);
        Fenmelor.Model.Administration.Nci.SchoolInfo* inner = (Fenmelor.Model.Administration.Nci.SchoolInfo*)((byte*)block + 16);
        cjrr((System.Nci.Object*)((byte*)inner - 8));
        cjrv((NciSupport.NciBaseObject*)inner);
        if ((__delete_flag & 1u) != 0u)
            delete(block, 24u);
        return block;
    }
    /// <summary>
    /// Takes the block start and adds 16; the -8 below then lands cjrr at block + 8.
    /// </summary>
    internal static unsafe void DestroySchoolInfoAdjusted(Fenmelor.Model.Administration.Nci.SchoolInfo* instance)
    {
        Fenmelor.Model.Administration.Nci.SchoolInfo* inner = (Fenmelor.Model.Administration.Nci.SchoolInfo*)((byte*)instance + 16);
        cjrr((System.Nci.Object*)((byte*)inner - 8));
        cjrv((NciSupport.NciBaseObject*)inner);
    }
    /// <summary>
    /// Calls cjrr directly on the given pointer with no offset, like DestroyPeriod.
    /// </summary>
    internal static unsafe void DestroySchoolYear(Fenmelor.Model.Administration.Nci.SchoolYear* instance)
    {
        cjrr((System.Nci.Object*)instance);
    }
}
