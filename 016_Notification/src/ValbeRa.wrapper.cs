/*
 * Tears down native Nci-layer objects that are laid out as a small block with a header in front of
 * the object part. Each method that takes flags is handed the address of the object part and steps
 * back 4, 8 or 16 bytes to find the block start. It then runs the cleanup calls (cjrr, cjrv) on
 * the object part, frees the whole block through the external delete only when bit 0 of flags is
 * set, and returns the block start. The flag-less variants take the block start, add the same
 * offset and run the same cleanup without freeing. blri reads the native pointer recorded for a
 * managed object from a table shared under one lock.
 */
#nullable disable
using global::Fenmelor.Model.Api.WebUntis.Nci;
using global::Fenmelor.Model.Timetabling.Nci;
using NciInternal;
using NciSupport;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
  /// <summary>
  /// Frees a native block given its start address and byte count. The body is external and
  /// unmanaged, and PreserveSig keeps the signature exactly as declared. In every caller the size
  /// equals the header offset plus 8: offset 8 gives 16, offset 4 gives 12, offset 16 gives 24.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* pointer, uint size);

  /// <summary>
  /// Cleanup for a DeserializationInfo whose object part sits 8 bytes into a 16-byte block. For
  /// instance = 0x2008 and flags = 1, the cleanup runs on 0x2008, delete(0x2000, 16) frees the
  /// block and 0x2000 is returned. With flags = 0 or 2 the same address is returned but nothing is
  /// freed.
  /// </summary>
  internal static unsafe void* blow(
    LectureCsvSerializer.DeserializationInfo* instance,
    uint flags)
  {
    // Steps back over the 8-byte header to the start of the block, which is the address handed to
    // delete and returned.
    LectureCsvSerializer.DeserializationInfo* deserializationInfoPtr1 = (LectureCsvSerializer.DeserializationInfo*) ((long) instance - 8L);
    // Adding 8 back gives the original instance address, so both cleanup calls act on exactly the
    // pointer the caller passed in.
    LectureCsvSerializer.DeserializationInfo* _Storage = (LectureCsvSerializer.DeserializationInfo*) ((long) deserializationInfoPtr1 + 8L);
    LectureCsvSerializer.DeserializationInfo* deserializationInfoPtr2 = _Storage;
    // cjrr runs first, then cjrv, both before the block may be freed, so neither touches released
    // memory.
    Module1.cjrr((System.Nci.Object*) deserializationInfoPtr2);
    Module1.cjrv((NciBaseObject*) _Storage);
    // Only the lowest flag bit asks for the memory to be freed; any other bits are ignored here.
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) deserializationInfoPtr1, 16U);
    // The block start is returned whether or not it was freed, so after a freeing call the caller
    // must not dereference it.
    return (void*) deserializationInfoPtr1;
  }

  /// <summary>
  /// Flag-less counterpart taking the block start: it moves 8 bytes forward to the object part and
  /// runs the same two cleanup calls, never freeing memory.
  /// </summary>
  internal static unsafe void bloy(LectureCsvSerializer.DeserializationInfo* instance)
  {
    LectureCsvSerializer.DeserializationInfo* _Storage = (LectureCsvSerializer.DeserializationInfo*) ((long) instance + 8L);
    LectureCsvSerializer.DeserializationInfo* deserializationInfoPtr = _Storage;
    Module1.cjrr((System.Nci.Object*) deserializationInfoPtr);
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  /// <summary>
  /// Runs only the cjrr step on the serializer, at the address given, with no offset and no cjrv
  /// call.
  /// </summary>
  internal static unsafe void bloz(LectureCsvSerializer* instance) => Module1.cjrr((System.Nci.Object*) instance);

  /// <summary>
  /// Same 8-byte-header teardown as blow, for a LectureCsvSerializer: cleanup on the passed
  /// address, optional 16-byte free of the block, block start returned.
  /// </summary>
  internal static unsafe void* blpa(LectureCsvSerializer* instance, uint flags)
  {
    LectureCsvSerializer* lectureCsvSerializerPtr1 = (LectureCsvSerializer*) ((long) instance - 8L);
    LectureCsvSerializer* _Storage = (LectureCsvSerializer*) ((long) lectureCsvSerializerPtr1 + 8L);
    LectureCsvSerializer* lectureCsvSerializerPtr2 = _Storage;
    Module1.cjrr((System.Nci.Object*) lectureCsvSerializerPtr2);
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) lectureCsvSerializerPtr1, 16U);
    return (void*) lectureCsvSerializerPtr1;
  }

  /// <summary>
  /// Block-start variant for LectureCsvSerializer: adds 8 and runs cjrr then cjrv; the caller
  /// remains the owner of the memory.
  /// </summary>
  internal static unsafe void blpc(LectureCsvSerializer* instance)
  {
    LectureCsvSerializer* _Storage = (LectureCsvSerializer*) ((long) instance + 8L);
    LectureCsvSerializer* lectureCsvSerializerPtr = _Storage;
    Module1.cjrr((System.Nci.Object*) lectureCsvSerializerPtr);
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  /// <summary>
  /// 8-byte-header teardown for LectureSerializationCompound, matching blpa step for step. For
  /// instance = 0x5010 it cleans 0x5010, frees 0x5008 for 16 bytes when bit 0 is set, and returns
  /// 0x5008.
  /// </summary>
  internal static unsafe void* blpd(
    LectureSerializationCompound* instance,
    uint flags)
  {
    LectureSerializationCompound* serializationCompoundPtr1 = (LectureSerializationCompound*) ((long) instance - 8L);
    LectureSerializationCompound* _Storage = (LectureSerializationCompound*) ((long) serializationCompoundPtr1 + 8L);
    LectureSerializationCompound* serializationCompoundPtr2 = _Storage;
    Module1.cjrr((System.Nci.Object*) serializationCompoundPtr2);
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) serializationCompoundPtr1, 16U);
    return (void*) serializationCompoundPtr1;
  }

  /// <summary>
  /// This method and the three below each pass their pointer, unchanged, to cjry as an
  /// NciPointerBase.
  /// </summary>
  internal static unsafe void blpi(NciSupport.ccx* instance) => Module1.cjry((NciPointerBase*) instance);

  internal static unsafe void blqc(NciSupport.ccz* instance) => Module1.cjry((NciPointerBase*) instance);

  internal static unsafe void blqd(NciSupport.ccy* instance) => Module1.cjry((NciPointerBase*) instance);

  internal static unsafe void blqp(NciSupport.cda* instance) => Module1.cjry((NciPointerBase*) instance);

  /// <summary>
  /// Placement form of new: it allocates nothing, ignores size and tag, and returns the address it
  /// was given, so the object is built in memory the caller already owns.
  /// </summary>
  internal static unsafe void* @new(uint size, void* _Where, bl.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Placement delete paired with the placement new above; it frees nothing, because the memory was
  /// never allocated by that new.
  /// </summary>
  internal static unsafe void delete(void* pointer, void* where, bl.__clr_placement_new_t tag)
  {
  }

  /// <summary>
  /// Forwards to the four-argument blrf, passing the three arguments through with true as the
  /// fourth. The bool is marshalled as a single byte.
  /// </summary>
  internal static unsafe void blrf(
    NciSupport.NciBaseObject* pPtr,
    object managedObject,
    [MarshalAs(UnmanagedType.U1)] bool hasNcsFinalizer)
  {
    Module1.blrf(pPtr, managedObject, hasNcsFinalizer, true);
  }

  /// <summary>
  /// Finds the native object previously recorded for a managed object, or returns null when the
  /// table holds no entry for it.
  /// </summary>
  internal static unsafe NciSupport.NciBaseObject* blri(object obj)
  {
    // The same lock object guards the managed-to-native table, so the lookup does not overlap
    // other code that takes this lock.
    lock (NciMemoryManagerSingleton.Instance.lockObject)
    {
      NativePointerClass output;
      if (!NciMemoryManagerSingleton.Instance.managed2NativeTable.TryGetValue(obj, out output))
        return null;
      // The stored wrapper gives back an IntPtr, which is turned into a raw NciBaseObject pointer
      // for native callers.
      IntPtr pointer = output.GetPointer();
      return (NciSupport.NciBaseObject*) pointer.ToPointer();
    }
  }

  /// <summary>
  /// Block-start variant for ITTClassDao: the method body is empty and the pointer is not read.
  /// </summary>
  internal static unsafe void blrk(ITTClassDao* instance)
  {
  }

  /// <summary>
  /// Teardown for an ITTClassDao that has no cleanup call: it only frees the 16-byte block 8 bytes
  /// before instance when bit 0 is set, and returns that start.
  /// </summary>
  internal static unsafe void* blrm(ITTClassDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blrp(Fenmelor__Model__Timetabling__Nci__ITTClassDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder teardown: the block starts 8 bytes before instance, and cjrv runs on start + 8,
  /// which is instance itself, before the optional 16-byte free.
  /// </summary>
  internal static unsafe void* blrq(
    Fenmelor__Model__Timetabling__Nci__ITTClassDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTClassDao_CliForwarder* timetablingNciITtClassDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTClassDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTClassDao_CliForwarder* _Storage = timetablingNciITtClassDaoCliForwarderPtr1;
    // Only cjrv is called here; forwarders skip the cjrr step that the serializer and parameter
    // types run.
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) timetablingNciITtClassDaoCliForwarderPtr1, 16U);
    return (void*) timetablingNciITtClassDaoCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant: cjrv on the part 8 bytes in, and no free.
  /// </summary>
  internal static unsafe void blrs(Fenmelor__Model__Timetabling__Nci__ITTClassDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void blrt(ITTCorridorDao* instance)
  {
  }

  /// <summary>
  /// ITTCorridorDao uses a 4-byte header, so this type's block is 12 bytes long.
  /// </summary>
  internal static unsafe void* blru(ITTCorridorDao* instance, uint flags)
  {
    // cjrv runs on the passed address, the object part, before anything is freed.
    Module1.cjrv((NciBaseObject*) instance);
    // For instance = 0x3004 with bit 0 set, delete(0x3000, 12) is called and 0x3000 is returned.
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 4L), 12U);
    return (void*) ((long) instance - 4L);
  }

  /// <summary>
  /// Block-start variant matching the 4-byte header: cjrv on instance + 4.
  /// </summary>
  internal static unsafe void blrw(ITTCorridorDao* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 4L));

  internal static unsafe void blrx(ITTDepartmentDao* instance)
  {
  }

  /// <summary>
  /// ITTDepartmentDao teardown has no cleanup call; it frees start = instance − 8 (16 bytes) only
  /// when bit 0 is set.
  /// </summary>
  internal static unsafe void* blrz(ITTDepartmentDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blsc(Fenmelor__Model__Timetabling__Nci__ITTDepartmentDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTDepartmentDao: cjrv on the object part, then the optional 16-byte free of the
  /// block 8 bytes earlier.
  /// </summary>
  internal static unsafe void* blsd(
    Fenmelor__Model__Timetabling__Nci__ITTDepartmentDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTDepartmentDao_CliForwarder* timetablingNciItDepartmentDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTDepartmentDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTDepartmentDao_CliForwarder* _Storage = timetablingNciItDepartmentDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) timetablingNciItDepartmentDaoCliForwarderPtr1, 16U);
    return (void*) timetablingNciItDepartmentDaoCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant: cjrv on instance + 8, with the memory left to the caller.
  /// </summary>
  internal static unsafe void blsf(Fenmelor__Model__Timetabling__Nci__ITTDepartmentDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void blsg(ITTDescriptionDao* instance)
  {
  }

  /// <summary>
  /// ITTDescriptionDao follows the same layout: 8-byte offset, 16-byte block, freed only on bit 0.
  /// </summary>
  internal static unsafe void* blsi(ITTDescriptionDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blsl(Fenmelor__Model__Timetabling__Nci__ITTDescriptionDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder teardown for ITTDescriptionDao: it recovers the block start, runs cjrv at start + 8,
  /// and frees the block only if flags asks.
  /// </summary>
  internal static unsafe void* blsm(
    Fenmelor__Model__Timetabling__Nci__ITTDescriptionDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTDescriptionDao_CliForwarder* descriptionDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTDescriptionDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTDescriptionDao_CliForwarder* _Storage = descriptionDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) descriptionDaoCliForwarderPtr1, 16U);
    return (void*) descriptionDaoCliForwarderPtr1;
  }

  internal static unsafe void blso(Fenmelor__Model__Timetabling__Nci__ITTDescriptionDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  /// <summary>
  /// Runs just the cjrr step on TTExamCreateParams at the given address.
  /// </summary>
  internal static unsafe void blsp(TTExamCreateParams* instance) => Module1.cjrr((System.Nci.Object*) instance);

  /// <summary>
  /// TTExamCreateParams teardown: cjrr then cjrv on the passed part, then the optional 16-byte
  /// free. The block start is returned in either case.
  /// </summary>
  internal static unsafe void* blsq(TTExamCreateParams* instance, uint flags)
  {
    TTExamCreateParams* ttExamCreateParamsPtr1 = (TTExamCreateParams*) ((long) instance - 8L);
    TTExamCreateParams* _Storage = (TTExamCreateParams*) ((long) ttExamCreateParamsPtr1 + 8L);
    TTExamCreateParams* ttExamCreateParamsPtr2 = _Storage;
    Module1.cjrr((System.Nci.Object*) ttExamCreateParamsPtr2);
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ttExamCreateParamsPtr1, 16U);
    return (void*) ttExamCreateParamsPtr1;
  }

  /// <summary>
  /// Block-start variant for TTExamCreateParams: both cleanup calls on instance + 8, without
  /// freeing.
  /// </summary>
  internal static unsafe void blss(TTExamCreateParams* instance)
  {
    TTExamCreateParams* _Storage = (TTExamCreateParams*) ((long) instance + 8L);
    TTExamCreateParams* ttExamCreateParamsPtr = _Storage;
    Module1.cjrr((System.Nci.Object*) ttExamCreateParamsPtr);
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  /// <summary>
  /// ExamLesson teardown with the same two-step cleanup and 8/16 layout. For instance = 0x7008 and
  /// flags = 3, bit 0 is set, so 0x7000 is freed and returned.
  /// </summary>
  internal static unsafe void* blst(ExamLesson* instance, uint flags)
  {
    ExamLesson* examLessonPtr1 = (ExamLesson*) ((long) instance - 8L);
    ExamLesson* _Storage = (ExamLesson*) ((long) examLessonPtr1 + 8L);
    ExamLesson* examLessonPtr2 = _Storage;
    Module1.cjrr((System.Nci.Object*) examLessonPtr2);
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) examLessonPtr1, 16U);
    return (void*) examLessonPtr1;
  }

  internal static unsafe void blsv(ITTExamDao* instance)
  {
  }

  /// <summary>
  /// ITTExamDao teardown with no cleanup call: it frees the 16-byte block at instance − 8 only when
  /// bit 0 is set.
  /// </summary>
  internal static unsafe void* blsx(ITTExamDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blta(Fenmelor__Model__Timetabling__Nci__ITTExamDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTExamDao: cjrv on start + 8, which is the passed address, before any free.
  /// </summary>
  internal static unsafe void* bltb(Fenmelor__Model__Timetabling__Nci__ITTExamDao_CliForwarder* instance, uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExamDao_CliForwarder* timetablingNciItExamDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExamDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExamDao_CliForwarder* _Storage = timetablingNciItExamDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) timetablingNciItExamDaoCliForwarderPtr1, 16U);
    return (void*) timetablingNciItExamDaoCliForwarderPtr1;
  }

  internal static unsafe void bltd(Fenmelor__Model__Timetabling__Nci__ITTExamDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void blte(ITTExam* instance)
  {
  }

  /// <summary>
  /// ITTExam teardown: it only frees and returns the block 8 bytes before instance.
  /// </summary>
  internal static unsafe void* bltg(ITTExam* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void bltj(Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* instance)
  {
  }

  /// <summary>
  /// ITTExam forwarder teardown: subtracting and re-adding 8 leaves _Storage equal to instance, so
  /// cjrv acts on the passed pointer before the optional 16-byte free.
  /// </summary>
  internal static unsafe void* bltk(Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* instance, uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* cliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder*) ((long) cliForwarderPtr1 + 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* cliForwarderPtr2 = _Storage;
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) cliForwarderPtr1, 16U);
    return (void*) cliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant for the ITTExam forwarder: cjrv on instance + 8.
  /// </summary>
  internal static unsafe void bltm(Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* instance)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder*) ((long) instance + 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExam_CliForwarder* cliForwarderPtr = _Storage;
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  internal static unsafe void bltn(ITTExternalClassDao* instance)
  {
  }

  /// <summary>
  /// ITTExternalClassDao teardown: 8-byte offset and 16-byte free on bit 0, with no cleanup call.
  /// </summary>
  internal static unsafe void* bltp(ITTExternalClassDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blts(Fenmelor__Model__Timetabling__Nci__ITTExternalClassDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTExternalClassDao, with the same steps as the other DAO forwarders: cjrv on
  /// the object part, then the optional free.
  /// </summary>
  internal static unsafe void* bltt(
    Fenmelor__Model__Timetabling__Nci__ITTExternalClassDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalClassDao_CliForwarder* externalClassDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExternalClassDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalClassDao_CliForwarder* _Storage = externalClassDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) externalClassDaoCliForwarderPtr1, 16U);
    return (void*) externalClassDaoCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant: cjrv 8 bytes in, and nothing freed.
  /// </summary>
  internal static unsafe void bltv(Fenmelor__Model__Timetabling__Nci__ITTExternalClassDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void bltw(ITTExternalClass* instance)
  {
  }

  /// <summary>
  /// ITTExternalClass has a 16-byte header, so its block is 24 bytes long. No cleanup call runs
  /// before the optional free.
  /// </summary>
  internal static unsafe void* blty(ITTExternalClass* instance, uint flags)
  {
    ITTExternalClass* ttExternalClassPtr = instance;
    // For instance = 0x4010 with bit 0 set, delete(0x4000, 24) is called and 0x4000 is returned.
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 16L), 24U);
    return (void*) ((long) instance - 16L);
  }

  internal static unsafe void blub(Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* instance)
  {
    ITTExternalClass* timetablingNciIttExternalClass = (ITTExternalClass*) instance;
  }

  /// <summary>
  /// ITTExternalClass forwarder teardown with the 16-byte offset: cjrv on the passed part, then a
  /// 24-byte free when bit 0 is set.
  /// </summary>
  internal static unsafe void* bluc(
    Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* timetablingNciIttExternalClassCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder*) ((long) instance - 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder*) ((long) timetablingNciIttExternalClassCliForwarderPtr1 + 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* timetablingNciIttExternalClassCliForwarderPtr2 = _Storage;
    ITTExternalClass* timetablingNciIttExternalClass = (ITTExternalClass*) timetablingNciIttExternalClassCliForwarderPtr2;
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) timetablingNciIttExternalClassCliForwarderPtr1, 24U);
    return (void*) timetablingNciIttExternalClassCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant: moves 16 bytes forward to the object part and runs cjrv, without freeing.
  /// </summary>
  internal static unsafe void bluf(Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* instance)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder*) ((long) instance + 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalClass_CliForwarder* cliForwarderPtr = _Storage;
    ITTExternalClass* timetablingNciIttExternalClass = (ITTExternalClass*) cliForwarderPtr;
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  internal static unsafe void blug(ITTExternalRoomDao* instance)
  {
  }

  /// <summary>
  /// ITTExternalRoomDao teardown: it frees only when bit 0 is set, using the 8-byte offset and
  /// 16-byte size.
  /// </summary>
  internal static unsafe void* blui(ITTExternalRoomDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blul(Fenmelor__Model__Timetabling__Nci__ITTExternalRoomDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTExternalRoomDao: cjrv at start + 8, then the optional free of the 16-byte
  /// block.
  /// </summary>
  internal static unsafe void* blum(
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoomDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoomDao_CliForwarder* externalRoomDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExternalRoomDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoomDao_CliForwarder* _Storage = externalRoomDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) externalRoomDaoCliForwarderPtr1, 16U);
    return (void*) externalRoomDaoCliForwarderPtr1;
  }

  internal static unsafe void bluo(Fenmelor__Model__Timetabling__Nci__ITTExternalRoomDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void blup(ITTExternalRoom* instance)
  {
  }

  /// <summary>
  /// ITTExternalRoom shares the 16-byte-header layout: the block start is instance − 16, and the
  /// block is 24 bytes.
  /// </summary>
  internal static unsafe void* blur(ITTExternalRoom* instance, uint flags)
  {
    ITTExternalRoom* ttExternalRoomPtr = instance;
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 16L), 24U);
    return (void*) ((long) instance - 16L);
  }

  internal static unsafe void bluu(Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* instance)
  {
    ITTExternalRoom* timetablingNciIttExternalRoom = (ITTExternalRoom*) instance;
  }

  /// <summary>
  /// ITTExternalRoom forwarder teardown: cjrv on the passed address, then delete(start, 24) only if
  /// bit 0 is set.
  /// </summary>
  internal static unsafe void* bluv(
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* timetablingNciIttExternalRoomCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder*) ((long) instance - 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder*) ((long) timetablingNciIttExternalRoomCliForwarderPtr1 + 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* timetablingNciIttExternalRoomCliForwarderPtr2 = _Storage;
    ITTExternalRoom* timetablingNciIttExternalRoom = (ITTExternalRoom*) timetablingNciIttExternalRoomCliForwarderPtr2;
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) timetablingNciIttExternalRoomCliForwarderPtr1, 24U);
    return (void*) timetablingNciIttExternalRoomCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant with the 16-byte offset: cjrv on instance + 16.
  /// </summary>
  internal static unsafe void blux(Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* instance)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder*) ((long) instance + 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalRoom_CliForwarder* cliForwarderPtr = _Storage;
    ITTExternalRoom* timetablingNciIttExternalRoom = (ITTExternalRoom*) cliForwarderPtr;
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  internal static unsafe void bluy(ITTExternalTeacherDao* instance)
  {
  }

  /// <summary>
  /// ITTExternalTeacherDao teardown: 8-byte offset, 16-byte block, freed on bit 0 only.
  /// </summary>
  internal static unsafe void* blva(ITTExternalTeacherDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blvd(Fenmelor__Model__Timetabling__Nci__ITTExternalTeacherDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTExternalTeacherDao: cjrv on the part 8 bytes past the block start, before any
  /// free.
  /// </summary>
  internal static unsafe void* blve(
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacherDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacherDao_CliForwarder* teacherDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExternalTeacherDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacherDao_CliForwarder* _Storage = teacherDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) teacherDaoCliForwarderPtr1, 16U);
    return (void*) teacherDaoCliForwarderPtr1;
  }

  internal static unsafe void blvg(Fenmelor__Model__Timetabling__Nci__ITTExternalTeacherDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void blvh(ITTExternalTeacher* instance)
  {
  }

  /// <summary>
  /// ITTExternalTeacher teardown on the 16/24 layout with no cleanup call. For instance = 0x6010 it
  /// returns 0x6000 whatever the flags.
  /// </summary>
  internal static unsafe void* blvj(ITTExternalTeacher* instance, uint flags)
  {
    ITTExternalTeacher* ttExternalTeacherPtr = instance;
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 16L), 24U);
    return (void*) ((long) instance - 16L);
  }

  internal static unsafe void blvm(Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* instance)
  {
    ITTExternalTeacher* timetablingNciIttExternalTeacher = (ITTExternalTeacher*) instance;
  }

  /// <summary>
  /// ITTExternalTeacher forwarder teardown: cjrv on the part, then the 24-byte free when bit 0 is
  /// set.
  /// </summary>
  internal static unsafe void* blvn(
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* externalTeacherCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder*) ((long) instance - 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder*) ((long) externalTeacherCliForwarderPtr1 + 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* externalTeacherCliForwarderPtr2 = _Storage;
    ITTExternalTeacher* timetablingNciIttExternalTeacher = (ITTExternalTeacher*) externalTeacherCliForwarderPtr2;
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) externalTeacherCliForwarderPtr1, 24U);
    return (void*) externalTeacherCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant: cjrv on instance + 16, and the memory stays with the caller.
  /// </summary>
  internal static unsafe void blvp(Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* instance)
  {
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder*) ((long) instance + 16L);
    Fenmelor__Model__Timetabling__Nci__ITTExternalTeacher_CliForwarder* cliForwarderPtr = _Storage;
    ITTExternalTeacher* timetablingNciIttExternalTeacher = (ITTExternalTeacher*) cliForwarderPtr;
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  internal static unsafe void blvq(ITTHorizonDao* instance)
  {
  }

  /// <summary>
  /// ITTHorizonDao teardown: it only frees and returns the block at instance − 8 (16 bytes).
  /// </summary>
  internal static unsafe void* blvs(ITTHorizonDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blvv(Fenmelor__Model__Timetabling__Nci__ITTHorizonDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTHorizonDao: cjrv at start + 8 precedes the optional free.
  /// </summary>
  internal static unsafe void* blvw(
    Fenmelor__Model__Timetabling__Nci__ITTHorizonDao_CliForwarder* instance,
    uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTHorizonDao_CliForwarder* horizonDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTHorizonDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTHorizonDao_CliForwarder* _Storage = horizonDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) horizonDaoCliForwarderPtr1, 16U);
    return (void*) horizonDaoCliForwarderPtr1;
  }

  internal static unsafe void blvy(Fenmelor__Model__Timetabling__Nci__ITTHorizonDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  internal static unsafe void blvz(ITTHorizon* instance)
  {
  }

  /// <summary>
  /// ITTHorizon teardown with no cleanup call: 8-byte offset, 16-byte free on bit 0.
  /// </summary>
  internal static unsafe void* blwb(ITTHorizon* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blwe(Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* instance)
  {
  }

  /// <summary>
  /// ITTHorizon forwarder teardown: _Storage works out to instance, which gets cjrv before the
  /// block 8 bytes earlier may be freed.
  /// </summary>
  internal static unsafe void* blwf(Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* instance, uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* cliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder*) ((long) cliForwarderPtr1 + 8L);
    Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* cliForwarderPtr2 = _Storage;
    Module1.cjrv((NciBaseObject*) _Storage);
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) cliForwarderPtr1, 16U);
    return (void*) cliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant for the ITTHorizon forwarder: cjrv on instance + 8.
  /// </summary>
  internal static unsafe void blwh(Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* instance)
  {
    Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* _Storage = (Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder*) ((long) instance + 8L);
    Fenmelor__Model__Timetabling__Nci__ITTHorizon_CliForwarder* cliForwarderPtr = _Storage;
    Module1.cjrv((NciBaseObject*) _Storage);
  }

  internal static unsafe void blwi(ITTLessonDao* instance)
  {
  }

  /// <summary>
  /// ITTLessonDao teardown: the freed and returned address is instance − 8, with a 16-byte size.
  /// </summary>
  internal static unsafe void* blwk(ITTLessonDao* instance, uint flags)
  {
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) ((long) instance - 8L), 16U);
    return (void*) ((long) instance - 8L);
  }

  internal static unsafe void blwn(Fenmelor__Model__Timetabling__Nci__ITTLessonDao_CliForwarder* instance)
  {
  }

  /// <summary>
  /// Forwarder for ITTLessonDao: cjrv on the object part, then the optional 16-byte free of the
  /// block start.
  /// </summary>
  internal static unsafe void* blwo(Fenmelor__Model__Timetabling__Nci__ITTLessonDao_CliForwarder* instance, uint flags)
  {
    Fenmelor__Model__Timetabling__Nci__ITTLessonDao_CliForwarder* lessonDaoCliForwarderPtr1 = (Fenmelor__Model__Timetabling__Nci__ITTLessonDao_CliForwarder*) ((long) instance - 8L);
    Fenmelor__Model__Timetabling__Nci__ITTLessonDao_CliForwarder* _Storage = lessonDaoCliForwarderPtr1;
    Module1.cjrv((NciBaseObject*) ((long) _Storage + 8L));
    if (((uint) flags & 1U) != 0U)
      Module1.delete((void*) lessonDaoCliForwarderPtr1, 16U);
    return (void*) lessonDaoCliForwarderPtr1;
  }

  /// <summary>
  /// Block-start variant: cjrv 8 bytes in, without freeing.
  /// </summary>
  internal static unsafe void blwq(Fenmelor__Model__Timetabling__Nci__ITTLessonDao_CliForwarder* instance) => Module1.cjrv((NciBaseObject*) ((long) instance + 8L));

  /// <summary>
  /// Block-start variant for ITTLessonDateSchemeDao: the method body is empty and the pointer is
  /// not read.
  /// </summary>
  internal static unsafe void blwr(ITTLessonDateSchemeDao* instance)
  {
  }
}
