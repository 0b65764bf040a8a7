/*
 * Static bridge helpers that connect native blocks to managed objects. Nearly every method takes a
 * typed pointer, reinterprets it as one of a few shared pointer types (NciPointerBase, Object,
 * NciBaseObject or an inner std type) and passes it to one shared routine, so many types share a
 * single cleanup path. The std handle releases come in pairs: an outer-type overload casts to an
 * inner type and calls the same routine as the inner-type overload further down. The file also
 * holds identity pass-throughs, placement-style allocation stubs, a locked lookup from a managed
 * object to its native pointer, array-length readers and accessors for two static display flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ai;
using Fenmelor.Forms;
using Fenmelor.Forms.BubbleMessagesPane.Nci;
using Fenmelor.Forms.Controls.ComboBox.Nci;
using msclr;
using NciInternal;
using NciSupport;
using Object = System.Nci.Object;

internal unsafe partial class Module1
{
    /// <summary>
    /// Declared without a body and marked Unmanaged, so the call is resolved outside managed code.
    /// It takes the block size along with the address, and the two ReleaseSupportObject variants
    /// pass 16.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* pointer, ulong size);
    
    /// <summary>
    /// Overloads the std.brl* version further down. The pointer is only reinterpreted, not
    /// converted, so a std.bou block goes through the same dhvi routine as a std.brl block. The
    /// other casting ReleaseStdHandle methods follow the same pattern.
    /// </summary>
    internal static void ReleaseStdHandle21(std.bou* ptr) => dhvi((std.brl*)ptr);

    /// <summary>
    /// Reinterprets the block as NciPointerBase and forwards it to elzz. Every ReleaseNciPointer
    /// and ReleaseSupportHandle method has this same shape and differs only in the pointer type it
    /// accepts.
    /// </summary>
    internal static void ReleaseNciPointer107(NativeBlock0602* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Pairs with the inner std.brj* overload below, and both end in dhvg.
    /// </summary>
    internal static void ReleaseStdHandle22(std.bow* ptr) => dhvg((std.brj*)ptr);

    internal static void ReleaseNciPointer108(NativeBlock0612* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Event-argument wrappers are released through the Object base with elzs. The bubble message,
    /// brush, routed-event and grid-cell wrappers below use the same routine.
    /// </summary>
    internal static void ReleaseFinishedEditArgs(CooleComboBoxFinishedEditEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    /// <summary>
    /// Overloaded by the C1FlexGrid HitTestInfo release further down. The pointer type decides
    /// which overload is bound, and both forward to elzs.
    /// </summary>
    internal static void ReleaseHitTestInfo(CooleComboBoxHitTestInfo* ptr) => elzs((Object*)ptr);

    internal static void ReleaseKeyUpEditArgs(CooleComboBoxKeyUpEditEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseStdHandle23(std.BlockHazel* ptr) => dhve((std.brh*)ptr);

    internal static void ReleaseNciPointer109(NativeAnvil* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle24(std.BlockJade* ptr) => dhvc((std.bre*)ptr);

    internal static void ReleaseNciPointer110(NativeGust* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseItemDoubleClickedArgs(ItemDoubleClickedEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseItemClickedArgs(ItemClickedEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    /// <summary>
    /// Unlike the Object-based releases, the toolbar is reinterpreted as the user-control pointer
    /// type and passed to cuoz, so its cleanup follows that control type rather than elzs.
    /// </summary>
    internal static void ReleaseCooleComboBoxToolbar(global::Fenmelor.Forms.Controls.ComboBox.Nci.CooleComboBoxToolbar* ptr)
    {
        cuoz((global::Fenmelor.Forms.Controls.Nci.UntisUserControl*)ptr);
    }

    /// <summary>
    /// Outer-type std releases pair with inner overloads in reverse order: 05 reaches the routine
    /// of 18, 06 that of 17, and so on until 11 reaches 12. The earlier 21, 22, 23 and 24 reach the
    /// routines of 22, 21, 20 and 19.
    /// </summary>
    internal static void ReleaseStdHandle05(std.bpc* ptr) => dhva((std.brb*)ptr);

    internal static void ReleaseSupportHandle05(NativeBlock118* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseBubbleMessage(BubbleMessage* ptr) => elzs((Object*)ptr);

    internal static void ReleaseBubbleMessagesModel(BubbleMessagesModel* ptr) => elzs((Object*)ptr);

    internal static void ReleaseSupportHandle06(NativeBlock0552* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle06(std.bpf* ptr) => dhuy((std.bqz*)ptr);

    internal static void ReleaseSupportHandle07(NativeBlock0562* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle08(NativeBlock0572* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle07(std.bpi* ptr) => dhuw((std.bqx*)ptr);

    internal static void ReleaseSupportHandle09(NativeBlock0583* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseFreezable(global::System.Windows.Nci.Freezable* ptr) => elzs((Object*)ptr);

    internal static void ReleaseBrush(global::System.Windows.Media.Nci.Brush* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseRoutedEventArgs(global::System.Windows.Nci.RoutedEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseDragEventArgs(global::System.Windows.Nci.DragEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseStdHandle08(std.BlockTulip* ptr) => dhuu((std.bqv*)ptr);

    internal static void ReleaseSupportHandle10(NativeCopper* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Returns ptr as given. other is accepted but never read, so the block behind ptr keeps
    /// whatever it held before the call.
    /// </summary>
    internal static global::System.Drawing.Imaging.Nci.ImageFormat.Static_Property_Png* PassThroughPngFormat(global::System.Drawing.Imaging.Nci.ImageFormat.Static_Property_Png* ptr, [In] global::System.Drawing.Imaging.Nci.ImageFormat.Static_Property_Png* other)
    {
        return ptr;
    }

    /// <summary>
    /// Same body as PassThroughPngFormat: ptr comes back unchanged and other is ignored.
    /// </summary>
    internal static global::System.Drawing.Imaging.Nci.ImageFormat.Static_Property_Png* PassThroughPngFormatAlt(global::System.Drawing.Imaging.Nci.ImageFormat.Static_Property_Png* ptr, [In] global::System.Drawing.Imaging.Nci.ImageFormat.Static_Property_Png* other)
    {
        return ptr;
    }

    internal static void ReleaseImageFormat(global::System.Drawing.Imaging.Nci.ImageFormat* ptr) => elzs((Object*)ptr);

    internal static void ReleaseSupportHandle11(NativeBlock015* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseInputEventArgs(global::System.Windows.Input.Nci.InputEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseStdHandle09(std.BlockRowan* ptr) => dhus((std.bqt*)ptr);

    internal static void ReleaseSupportHandle12(NativePeak* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle10(std.BlockSage* ptr) => dhuq((std.bqq*)ptr);

    internal static void ReleaseSupportHandle13(NativeQuill* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle11(std.BlockUmber* ptr) => dhuo((std.bqn*)ptr);

    internal static void ReleaseSupportHandle14(NativeJewel* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Runs elzw before anything else, while the storage is still in place. The address is returned
    /// in both branches, so after a call that freed it, the result must not be dereferenced.
    /// </summary>
    internal static void* ReleaseSupportObject(SmallBlock05* ptr, uint flags)
    {
        elzw((NciBaseObject*)ptr);
        // Only bit 0 is tested. Flags 1 or 3 free the 16-byte block, while flags 0 or 2 leave the
        // storage with the caller even though elzw has already run.
        if ((flags & 1U) != 0)
        {
            delete((void*)ptr, 16UL);
        }

        return (void*)ptr;
    }

    /// <summary>
    /// These bare-named handle types, bps through bpv, are released through elzz like the named
    /// blocks. Each also has two identity pass-throughs further down.
    /// </summary>
    internal static void ReleaseSupportHandle15(bps* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle16(bpt* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle17(bpu* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle18(bpv* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle19(NativeGarnetFlange* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle20(NativeIrisFlange* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle21(NativeBlock0622* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle22(NativeBlock133* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle23(NativeGale* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle24(NativeBlock0632* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle25(NativeBasinIngot* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle26(NativeBlock0592* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle27(NativeRill* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle28(NativeVault* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle29(NativeSage* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle30(bqi* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle31(NativeLayoutRecord119* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle32(NativeOasis* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// dgfw's result is cast to the course-choice array. A different runtime type throws
    /// InvalidCastException, and a null result passes the cast but throws NullReferenceException at
    /// Length. An empty array yields 0.
    /// </summary>
    internal static int CountStudentCourseChoices(SmallBlock05* ptr)
    {
        return ((StudentCourseChoiceStudentInfo[])dgfw((NciBaseObject*)ptr)).Length;
    }

    internal static void ReleaseSupportHandle33(NativeBlock125* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Inner-type overloads that call their routine directly, with no cast. The casting overloads
    /// above land on these same routines, so changing one routine changes cleanup for both types in
    /// its pair.
    /// </summary>
    internal static void ReleaseStdHandle12(std.bqn* ptr) => dhuo(ptr);

    internal static void ReleaseStdHandle13(std.bqq* ptr) => dhuq(ptr);

    internal static void ReleaseStdHandle14(std.bqt* ptr) => dhus(ptr);

    internal static void ReleaseStdHandle15(std.bqv* ptr) => dhuu(ptr);

    internal static void ReleaseStdHandle16(std.bqx* ptr) => dhuw(ptr);

    internal static void ReleaseStdHandle17(std.bqz* ptr) => dhuy(ptr);

    internal static void ReleaseStdHandle18(std.brb* ptr) => dhva(ptr);

    internal static void ReleaseStdHandle19(std.bre* ptr) => dhvc(ptr);

    internal static void ReleaseStdHandle20(std.brh* ptr) => dhve(ptr);

    internal static void ReleaseStdHandle21(std.brj* ptr) => dhvg(ptr);

    internal static void ReleaseStdHandle22(std.brl* ptr) => dhvi(ptr);

    /// <summary>
    /// bqm, bqp, bqs, brd and brg are released here, and the pass-through pairs below also return
    /// them unchanged.
    /// </summary>
    internal static void ReleaseSupportHandle34(bqm* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle35(bqp* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle36(bqs* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle37(brd* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle38(brg* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Identity functions: each returns its argument as is, with no null check. Each type appears
    /// twice (01 and 12, 02 and 13, through 11 and 22) with identical bodies, so either name gives
    /// the same result.
    /// </summary>
    internal static bqm* PassThroughHandle01(bqm* _Arg) => _Arg;

    internal static bqp* PassThroughHandle02(bqp* _Arg) => _Arg;

    internal static bqs* PassThroughHandle03(bqs* _Arg) => _Arg;

    internal static bqi* PassThroughHandle04(bqi* _Arg) => _Arg;

    internal static bpv* PassThroughHandle05(bpv* _Arg) => _Arg;

    internal static bpu* PassThroughHandle06(bpu* _Arg) => _Arg;

    internal static abd* PassThroughHandle07(abd* _Arg) => _Arg;

    internal static brd* PassThroughHandle08(brd* _Arg) => _Arg;

    internal static brg* PassThroughHandle09(brg* _Arg) => _Arg;

    internal static bpt* PassThroughHandle10(bpt* _Arg) => _Arg;

    internal static bps* PassThroughHandle11(bps* _Arg) => _Arg;

    internal static bqm* PassThroughHandle12(bqm* _Arg) => _Arg;

    internal static bqp* PassThroughHandle13(bqp* _Arg) => _Arg;

    internal static bqs* PassThroughHandle14(bqs* _Arg) => _Arg;

    internal static bqi* PassThroughHandle15(bqi* _Arg) => _Arg;

    internal static bpv* PassThroughHandle16(bpv* _Arg) => _Arg;

    internal static bpu* PassThroughHandle17(bpu* _Arg) => _Arg;

    internal static abd* PassThroughHandle18(abd* _Arg) => _Arg;

    internal static brd* PassThroughHandle19(brd* _Arg) => _Arg;

    internal static brg* PassThroughHandle20(brg* _Arg) => _Arg;

    internal static bpt* PassThroughHandle21(bpt* _Arg) => _Arg;

    internal static bps* PassThroughHandle22(bps* _Arg) => _Arg;

    /// <summary>
    /// The std pass-throughs also return their argument unchanged. Unlike the releases, they do not
    /// reinterpret the outer type as its inner type.
    /// </summary>
    internal static std.bou* PassThroughStd01(std.bou* _Arg) => _Arg;

    internal static std.bow* PassThroughStd02(std.bow* _Arg) => _Arg;

    internal static std.BlockHazel* PassThroughStd03(std.BlockHazel* _Arg) => _Arg;

    internal static std.BlockJade* PassThroughStd04(std.BlockJade* _Arg) => _Arg;

    internal static std.bpc* PassThroughStd05(std.bpc* _Arg) => _Arg;

    internal static std.bpf* PassThroughStd06(std.bpf* _Arg) => _Arg;

    internal static std.bpi* PassThroughStd07(std.bpi* _Arg) => _Arg;

    internal static std.BlockTulip* PassThroughStd08(std.BlockTulip* _Arg) => _Arg;

    internal static std.BlockRowan* PassThroughStd09(std.BlockRowan* _Arg) => _Arg;

    internal static std.BlockSage* PassThroughStd10(std.BlockSage* _Arg) => _Arg;

    internal static std.BlockUmber* PassThroughStd11(std.BlockUmber* _Arg) => _Arg;

    /// <summary>
    /// Allocates nothing: size is ignored and the caller-supplied address _Where is returned. The
    /// caller therefore owns that storage and must make sure it is large enough for what is placed
    /// there.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* _Where, __clr_placement_new_t placement) => _Where;

    /// <summary>
    /// The body is empty, so storage handed to PlacementNew is never freed here. The caller that
    /// supplied it stays responsible for it.
    /// </summary>
    internal static void delete(void* pointer, void* where, __clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Forwards to didj with the fourth argument fixed at true, so callers cannot choose it.
    /// hasNcsFinalizer crosses as a one-byte boolean.
    /// </summary>
    internal static void BindManagedObject(NciBaseObject* pPtr, object managedObject, [MarshalAs(UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        didj(pPtr, managedObject, hasNcsFinalizer, true);
    }

    /// <summary>
    /// Maps a managed object back to the native pointer registered for it in the shared singleton
    /// table, or returns null when none is registered.
    /// </summary>
    internal static NciBaseObject* LookupNativePointer2(object obj)
    {
        // Holds the singleton's lockObject for the whole lookup, so it cannot overlap with other
        // code that takes the same lock. The finally block releases the lock on the found path, on
        // the not-found path and when the lookup throws.
        @lock @lock = new @lock(NciMemoryManagerSingleton.Instance.lockObject);
        try
        {
            NativePointerClass value = null;
            // TryGetValue leaves value null on a miss, and an object that was never registered
            // falls through to return null.
            if (NciMemoryManagerSingleton.Instance.managed2NativeTable.TryGetValue(obj, out value))
            {
                // The pointer is read while the lock is still held, but only the raw address
                // leaves the method. Nothing here keeps the native block alive after the lock is
                // released.
                IntPtr pointer = value.GetPointer();
                return (NciBaseObject*)pointer.ToPointer();
            }
            return null;
        }
        finally
        {
            if (@lock != null)
            {
                ((IDisposable)@lock).Dispose();
            }
        }
    }

    /// <summary>
    /// Interface and forwarder pointers have empty release bodies, so these calls have no effect on
    /// the block. The row-cache and render-style versions below are the same.
    /// </summary>
    internal static void ReleaseColumnComparer(global::Fenmelor.Forms.UntisGrid.Nci.IColumnComparer* ptr)
    {
    }

    internal static void ReleaseColumnComparerForwarder(Fenmelor__Forms__UntisGrid__Nci__IColumnComparer_CliForwarder* ptr)
    {
    }

    /// <summary>
    /// The grid value wrappers Percentage and DoubleStack go through the Object routine elzs.
    /// </summary>
    internal static void ReleasePercentage(global::Fenmelor.Forms.UntisGrid.Nci.Percentage* ptr) => elzs((Object*)ptr);

    internal static void ReleaseDoubleStack(global::Fenmelor.Forms.UntisGrid.Nci.DoubleStack* ptr) => elzs((Object*)ptr);

    internal static void ReleaseRowCacheManager(global::Fenmelor.Forms.UntisGrid.Nci.IRowCacheManager* ptr)
    {
    }

    internal static void ReleaseRowCacheManagerForwarder(Fenmelor__Forms__UntisGrid__Nci__IRowCacheManager_CliForwarder* ptr)
    {
    }

    /// <summary>
    /// A second overload named ReleaseStdHandle23, this time for std.bsu. It casts to std.bwk and
    /// reaches djnx, the routine ReleaseStdHandle46 calls directly.
    /// </summary>
    internal static void ReleaseStdHandle23(std.bsu* ptr) => djnx((std.bwk*)ptr);

    internal static void ReleaseSupportHandle39(NativeBlock0152* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// The C1FlexGrid renderer, cell and cell-range wrappers all reduce to elzs through the Object
    /// base.
    /// </summary>
    internal static void ReleaseC1FlexGridRenderer(global::C1.Win.C1FlexGrid.Nci.C1FlexGridRenderer* ptr) => elzs((Object*)ptr);

    internal static void ReleaseClassicCell(global::C1.Win.C1FlexGrid.Classic.Nci.Cell* ptr) => elzs((Object*)ptr);

    internal static void ReleaseCellRange(global::C1.Win.C1FlexGrid.Nci.CellRange* ptr) => elzs((Object*)ptr);

    internal static void ReleaseSupportHandle40(NativeBlock0222* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Each date-time picker message structure wrapper, and the adapter itself, is released through
    /// elzs. They differ only in the pointer type accepted.
    /// </summary>
    internal static void ReleaseNmDateTimeFormat(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter.NMDATETIMEFORMAT* ptr) => elzs((Object*)ptr);

    internal static void ReleaseNmDateTimeFormatQuery(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter.NMDATETIMEFORMATQUERY* ptr) => elzs((Object*)ptr);

    internal static void ReleaseNmDateTimeWmKeyDown(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter.NMDATETIMEWMKEYDOWN* ptr) => elzs((Object*)ptr);

    internal static void ReleaseNmHdr(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter.NMHDR* ptr) => elzs((Object*)ptr);

    internal static void ReleaseDateTimePickerSize(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter.SIZE* ptr) => elzs((Object*)ptr);

    internal static void ReleaseSystemTime(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter.SYSTEMTIME* ptr) => elzs((Object*)ptr);

    internal static void ReleaseDateTimePickerAdapter(global::Fenmelor.Forms.UntisGrid.Nci.DateTimePickerMessageAdapter* ptr) => elzs((Object*)ptr);

    /// <summary>
    /// Overloads ReleaseStdHandle24 for std.bsx and reaches djnv, like ReleaseStdHandle45.
    /// </summary>
    internal static void ReleaseStdHandle24(std.bsx* ptr) => djnv((std.bwh*)ptr);

    internal static void ReleaseSupportHandle41(NativeBlock0242* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle25(std.BlockIris* ptr) => djnt((std.bwe*)ptr);

    internal static void ReleaseSupportHandle42(NativeCinder* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle26(std.btb* ptr) => djnr((std.bwb*)ptr);

    internal static void ReleaseSupportHandle43(NativeBlock0252* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseHitTestInfo(global::C1.Win.C1FlexGrid.Nci.HitTestInfo* ptr) => elzs((Object*)ptr);

    internal static void ReleaseStdHandle27(std.btd* ptr) => djnp((std.bvy*)ptr);

    internal static void ReleaseSupportHandle44(NativeBlock029* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle28(std.BlockKelp* ptr) => djnn((std.bvv*)ptr);

    internal static void ReleaseSupportHandle45(NativeHaze* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle29(std.BlockMaple* ptr) => djnl((std.bvs*)ptr);

    internal static void ReleaseSupportHandle46(NativeCove* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle30(std.BlockOnyx* ptr) => djnj((std.bvp*)ptr);

    internal static void ReleaseSupportHandle47(NativeForge* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle31(std.btl* ptr) => djnh((std.bvm*)ptr);

    internal static void ReleaseSupportHandle48(NativeBlock031* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseRow(global::C1.Win.C1FlexGrid.Nci.Row* ptr) => elzs((Object*)ptr);

    internal static void ReleaseStdHandle32(std.btn* ptr) => djnf((std.bvj*)ptr);

    internal static void ReleaseSupportHandle49(NativeBlock033* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle50(NativeBlock032* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseStdHandle33(std.btq* ptr) => djnd((std.bvg*)ptr);

    internal static void ReleaseSupportHandle51(NativeBlock035* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseUntisCustomCellControl(global::Fenmelor.Forms.UntisGrid.Nci.UntisCustomCellControl* ptr) => elzs((Object*)ptr);

    internal static void ReleaseStdHandle34(std.bts* ptr) => djnb((std.bvd*)ptr);

    internal static void ReleaseSupportHandle52(NativeBlock036* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseDateTimePickerAccessibleObject(global::System.Windows.Forms.Nci.DateTimePicker.DateTimePickerAccessibleObject* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseManagedColData(global::Fenmelor.Forms.UntisGrid.Nci.CManagedColData* ptr) => elzs((Object*)ptr);

    /// <summary>
    /// Even the IntPtr wrapper is released as an Object through elzs.
    /// </summary>
    internal static void ReleaseIntPtr(global::System.Nci.IntPtr* ptr) => elzs((Object*)ptr);

    internal static void ReleaseManagedRowData(global::Fenmelor.Forms.UntisGrid.Nci.CManagedRowData* ptr) => elzs((Object*)ptr);

    internal static void ReleaseRenderStyleCustomizer(global::Fenmelor.Forms.UntisGrid.Nci.IRenderStyleCustomizer* ptr)
    {
    }

    internal static void ReleaseRenderStyleCustomizerForwarder(Fenmelor__Forms__UntisGrid__Nci__IRenderStyleCustomizer_CliForwarder* ptr)
    {
    }

    internal static void ReleaseOwnerDrawCellEventArgs(global::C1.Win.C1FlexGrid.Nci.OwnerDrawCellEventArgs* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseRendererC1Flex(global::Fenmelor.Forms.UntisGrid.Nci.RendererC1Flex* ptr)
    {
        elzs((Object*)ptr);
    }

    internal static void ReleaseCellControlContainer(global::Fenmelor.Forms.UntisGrid.Nci.CellControlContainer* ptr) => elzs((Object*)ptr);

    /// <summary>
    /// The simple grid is reinterpreted as its base grid type and passed to cvaq. This mirrors the
    /// toolbar, which goes through cuoz rather than elzs.
    /// </summary>
    internal static void ReleaseUntisSimpleGridC1Flex(global::Fenmelor.Forms.UntisGrid.Nci.UntisSimpleGridC1Flex* ptr)
    {
        cvaq((global::Fenmelor.Forms.UntisGrid.Nci.UntisSimpleGrid*)ptr);
    }

    /// <summary>
    /// Same logic as ReleaseSupportObject, for SmallBlock01: elzw first, then a 16-byte delete only
    /// when bit 0 of flags is set, and the address returned in either case.
    /// </summary>
    internal static void* ReleaseSupportObjectAlt(SmallBlock01* ptr, uint flags)
    {
        elzw((NciBaseObject*)ptr);
        if ((flags & 1U) != 0)
        {
            delete((void*)ptr, 16UL);
        }

        return (void*)ptr;
    }

    internal static void ReleaseSupportHandle53(btt* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle54(btu* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle55(NativeBlock74* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle56(NativeBlock0593* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle57(NativeBlock048* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle58(NativeBlock0073* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Reads the static StringAsPercentage flag of DoubleStack and returns it to native callers as
    /// a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetStringAsPercentage()
    {
        return global::Fenmelor.Forms.UntisGrid.DoubleStack.StringAsPercentage;
    }

    /// <summary>
    /// Writes the flag through the static DoubleStack property, so there is no per-instance value.
    /// No lock is taken around the write.
    /// </summary>
    internal static void SetStringAsPercentage([MarshalAs(UnmanagedType.U1)] bool StringAsPercentage)
    {
        global::Fenmelor.Forms.UntisGrid.DoubleStack.StringAsPercentage = StringAsPercentage;
    }

    /// <summary>
    /// Same get-and-marshal pattern for StringShowAbsoluteValues. The two flags are read and
    /// written independently of each other.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetStringShowAbsoluteValues()
    {
        return global::Fenmelor.Forms.UntisGrid.DoubleStack.StringShowAbsoluteValues;
    }

    internal static void SetStringShowAbsoluteValues([MarshalAs(UnmanagedType.U1)] bool StringShowAbsoluteValues)
    {
        global::Fenmelor.Forms.UntisGrid.DoubleStack.StringShowAbsoluteValues = StringShowAbsoluteValues;
    }

    internal static void ReleaseSupportHandle59(NativeBlock0633* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle60(NativeLayoutBlock130* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle61(NativeBlock0182* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle62(NativeBlock0142* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle63(NativeBlock023* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle64(NativeBlock0573* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle65(NativeBlock0192* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle66(NativeBlock0262* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle67(NativeBlock0162* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle68(NativeBlock0342* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle69(NativeBlock027* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle70(NativeBlock0282* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle71(NativeBlock0872* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle72(NativeBlock0613* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle73(NativeBlock1002* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle74(NativeBlock0232* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle75(NativeBlock0272* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle76(NativeBlock0723* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle77(NativeBlock050* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle78(NativeIrisDial* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle79(NativeBlock0522* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle80(NativeBlock0532* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle81(NativeBlock0543* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle82(NativeBlock0553* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle83(NativeBlock0563* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle84(NativeBlock051* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle85(NativeBlock0603* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// didl's result is cast to a two-dimensional Percentage array. Length on a rectangular array
    /// counts every element, so a 3 by 4 array gives 12, not 3. A null result throws
    /// NullReferenceException, and any other type throws InvalidCastException.
    /// </summary>
    internal static int CountUntisPercentages(SmallBlock01* ptr)
    {
        return ((global::Fenmelor.Forms.UntisGrid.Percentage[,])didl((NciBaseObject*)ptr)).Length;
    }

    internal static void ReleaseSupportHandle86(NativeBlock0623* ptr) => elzz((NciPointerBase*)ptr);

    /// <summary>
    /// Inner-type overloads for the second std group. The casting overloads above pair with them in
    /// reverse: 34 reaches the routine of 35, 33 that of 36, and so on until 23 reaches 46.
    /// </summary>
    internal static void ReleaseStdHandle35(std.bvd* ptr) => djnb(ptr);

    internal static void ReleaseStdHandle36(std.bvg* ptr) => djnd(ptr);

    internal static void ReleaseStdHandle37(std.bvj* ptr) => djnf(ptr);

    internal static void ReleaseStdHandle38(std.bvm* ptr) => djnh(ptr);

    internal static void ReleaseStdHandle39(std.bvp* ptr) => djnj(ptr);

    internal static void ReleaseStdHandle40(std.bvs* ptr) => djnl(ptr);

    internal static void ReleaseStdHandle41(std.bvv* ptr) => djnn(ptr);

    internal static void ReleaseStdHandle42(std.bvy* ptr) => djnp(ptr);

    internal static void ReleaseStdHandle43(std.bwb* ptr) => djnr(ptr);

    internal static void ReleaseStdHandle44(std.bwe* ptr) => djnt(ptr);

    internal static void ReleaseStdHandle45(std.bwh* ptr) => djnv(ptr);

    internal static void ReleaseStdHandle46(std.bwk* ptr) => djnx(ptr);

    /// <summary>
    /// Like the earlier bare-named handle types, these go straight to elzz. Unlike bqm or bps, they
    /// have no PassThroughHandle counterpart here.
    /// </summary>
    internal static void ReleaseSupportHandle87(bvc* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle88(bvf* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle89(bvi* ptr) => elzz((NciPointerBase*)ptr);

    internal static void ReleaseSupportHandle90(bvl* ptr) => elzz((NciPointerBase*)ptr);
}
