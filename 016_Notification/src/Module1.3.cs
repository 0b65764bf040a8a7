/*
 * Gives pointer-level helpers for wrapped mail, networking, diagnostics, component and grid types.
 * Most are teardown routines: they take a pointer into an object block and step back a fixed
 * number of bytes to the block start. They then pass the inner object to cjrr and cjrv, or to a
 * type-specific helper, and free the block only when bit 0 of the flag argument is set. Many types
 * come in a trio: a method that only calls cjrr, one that starts from the block start and walks
 * forward, and one that steps back from the inner pointer and may free. Other methods read or
 * clear an objDesc.hasNcsFinalizer flag, forward SecurityProtocol property access, or provide
 * placement new and delete forms that allocate and free nothing.
 */
using AttachmentCollection = System.Net.Mail.Nci.AttachmentCollection;
using Attachment = System.Net.Mail.Nci.Attachment;
using C1FlexGridRenderer = C1.Win.C1FlexGrid.Nci.C1FlexGridRenderer;
using CellRangeCollection = C1.Win.C1FlexGrid.Nci.CellRangeCollection;
using ContentType = System.Net.Mime.Nci.ContentType;
using Debug = System.Diagnostics.Nci.Debug;
using GridPrinter = C1.Win.C1FlexGrid.Nci.GridPrinter;
using HitTestInfo = C1.Win.C1FlexGrid.Nci.HitTestInfo;
using ICredentialsByHost = System.Net.Nci.ICredentialsByHost;
using KeyEditEventArgs = C1.Win.C1FlexGrid.Nci.KeyEditEventArgs;
using KeyEditEventHandler = C1.Win.C1FlexGrid.Nci.KeyEditEventHandler;
using MailAddress = System.Net.Mail.Nci.MailAddress;
using MailMessage = System.Net.Mail.Nci.MailMessage;
using MultiColumnDictionary = C1.Win.C1FlexGrid.Nci.MultiColumnDictionary;
using NciBaseObject = NciSupport.NciBaseObject;
using NciObject = System.Nci.Object;
using NetworkCredential = System.Net.Nci.NetworkCredential;
using Node = C1.Win.C1FlexGrid.Node;
using RangeEventArgs = C1.Win.C1FlexGrid.Nci.RangeEventArgs;
using RangeEventHandler = C1.Win.C1FlexGrid.Nci.RangeEventHandler;
using RowColEventArgs = C1.Win.C1FlexGrid.Nci.RowColEventArgs;
using SecurityProtocolType = System.Net.Nci.SecurityProtocolType;
using ServicePointManager = System.Net.Nci.ServicePointManager;
using SmtpClient = System.Net.Mail.Nci.SmtpClient;
using SortColEventHandler = C1.Win.C1FlexGrid.Nci.SortColEventHandler;
using Uri = System.Nci.Uri;
using ValidateEditEventArgs = C1.Win.C1FlexGrid.Nci.ValidateEditEventArgs;
using ValidateEditEventHandler = C1.Win.C1FlexGrid.Nci.ValidateEditEventHandler;

internal unsafe partial class Module1
{
    /// <summary>
    /// The library and entry point names are empty, and the thiscall convention passes the single
    /// pointer as the implicit instance argument; callers hand it the NciObject view of a wrapped
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void cjrr(NciObject* p0);

    /// <summary>
    /// Called after cjrr on the same or nearby address in nearly every teardown path below,
    /// receiving the NciBaseObject view.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void cjrv(NciBaseObject* p0);

    /// <summary>
    /// The only target of the small wrappers that convert a pointer to NciPointerBase with no
    /// offset.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void cjry(NciSupport.NciPointerBase* p0);

    /// <summary>
    /// Sized free taking the block start and its byte count; the paths below pass 12, 16, 20 or 24
    /// to match each layout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0, uint p1);

    /// <summary>
    /// a points 12 bytes into its block, so own_a is the block start and ptr0 lands back on a; byby
    /// and cjrv both see the inner object. Example: block at 1000, a = 1012, own_a = 1000, ptr0 =
    /// 1012, and with A_0 = 1 the bytes 1000 to 1019 are freed.
    /// </summary>
    internal static void* bxth(SortColEventHandler* a, uint A_0)
    {
        SortColEventHandler* own_a = (SortColEventHandler*)((byte*)a - 12);
        SortColEventHandler* ptr0 = (SortColEventHandler*)((byte*)own_a + 12);
        byby(ptr0);
        cjrv((NciBaseObject*)ptr0);
        // Only bit 0 of A_0 is tested; with A_0 = 0 or 2 the object is torn down but its 20 bytes
        // stay allocated, and own_a is returned in both cases.
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    /// <summary>
    /// Passes the pointer through unchanged as an NciObject, with no offset.
    /// </summary>
    internal static void bxtj(ValidateEditEventArgs* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// Steps back 8 bytes and lets bxtm step forward 8 again, so cleanup acts on the original a
    /// while the 16-byte free starts 8 bytes earlier.
    /// </summary>
    internal static void* bxtk(ValidateEditEventArgs* a, uint A_0)
    {
        ValidateEditEventArgs* own_a = (ValidateEditEventArgs*)((byte*)a - 8);
        bxtm(own_a);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    /// <summary>
    /// Expects the block start, not the inner pointer; given the inner pointer it would act on an
    /// address 8 bytes too far. cjrr runs before cjrv on the same address.
    /// </summary>
    internal static void bxtm(ValidateEditEventArgs* a)
    {
        ValidateEditEventArgs* this_ = (ValidateEditEventArgs*)((byte*)a + 8);
        ValidateEditEventArgs* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Same 12-byte offset and 20-byte block as bxth, with bycj doing the type-specific step before
    /// cjrv.
    /// </summary>
    internal static void* bxtn(ValidateEditEventHandler* a, uint A_0)
    {
        ValidateEditEventHandler* own_a = (ValidateEditEventHandler*)((byte*)a - 12);
        ValidateEditEventHandler* ptr0 = (ValidateEditEventHandler*)((byte*)own_a + 12);
        bycj(ptr0);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bxtp(KeyEditEventArgs* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// Identical shape to bxtk: the 8-byte step back pairs with bxts stepping forward 8.
    /// </summary>
    internal static void* bxtq(KeyEditEventArgs* a, uint A_0)
    {
        KeyEditEventArgs* own_a = (KeyEditEventArgs*)((byte*)a - 8);
        bxts(own_a);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    internal static void bxts(KeyEditEventArgs* a)
    {
        KeyEditEventArgs* this_ = (KeyEditEventArgs*)((byte*)a + 8);
        KeyEditEventArgs* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Uses bycx as the type-specific step; layout matches bxth and bxtn.
    /// </summary>
    internal static void* bxtt(KeyEditEventHandler* a, uint A_0)
    {
        KeyEditEventHandler* own_a = (KeyEditEventHandler*)((byte*)a - 12);
        KeyEditEventHandler* ptr0 = (KeyEditEventHandler*)((byte*)own_a + 12);
        bycx(ptr0);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bxtv(RangeEventArgs* a)
    {
        cjrr((NciObject*)a);
    }

    internal static void* bxtw(RangeEventArgs* a, uint A_0)
    {
        RangeEventArgs* own_a = (RangeEventArgs*)((byte*)a - 8);
        bxty(own_a);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    /// <summary>
    /// Block-start variant for RangeEventArgs; bxtw reaches it by subtracting the 8 that this
    /// method adds back.
    /// </summary>
    internal static void bxty(RangeEventArgs* a)
    {
        RangeEventArgs* this_ = (RangeEventArgs*)((byte*)a + 8);
        RangeEventArgs* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Uses bydi before cjrv; a is 12 bytes into a 20-byte block.
    /// </summary>
    internal static void* bxtz(RangeEventHandler* a, uint A_0)
    {
        RangeEventHandler* own_a = (RangeEventHandler*)((byte*)a - 12);
        RangeEventHandler* ptr0 = (RangeEventHandler*)((byte*)own_a + 12);
        bydi(ptr0);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bxub(RowColEventArgs* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// Same 8-byte offset and 16-byte block as the other event argument types; bxue does the
    /// cleanup.
    /// </summary>
    internal static void* bxuc(RowColEventArgs* a, uint A_0)
    {
        RowColEventArgs* own_a = (RowColEventArgs*)((byte*)a - 8);
        bxue(own_a);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    internal static void bxue(RowColEventArgs* a)
    {
        RowColEventArgs* this_ = (RowColEventArgs*)((byte*)a + 8);
        RowColEventArgs* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Hands the whole cleanup to bxui with the block start, then frees 20 bytes only when bit 0 of
    /// A_0 is set.
    /// </summary>
    internal static void* bxug(MultiColumnDictionary* a, uint A_0)
    {
        MultiColumnDictionary* own_a = (MultiColumnDictionary*)((byte*)a - 12);
        bxui(own_a);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    /// <summary>
    /// cjrr receives the address 4 bytes before the inner object, own_a + 8, while cjrv gets own_a
    /// + 12; for a block at 2000 those are 2008 and 2012.
    /// </summary>
    internal static void* bxuj(CellRangeCollection* a, uint A_0)
    {
        CellRangeCollection* own_a = (CellRangeCollection*)((byte*)a - 12);
        CellRangeCollection* ptr0 = (CellRangeCollection*)((byte*)own_a + 12);
        CellRangeCollection* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    /// <summary>
    /// Same split addresses as bxuj: cjrr at own_a + 8, cjrv at own_a + 12, 20-byte block.
    /// </summary>
    internal static void* bxul(GridPrinter* a, uint A_0)
    {
        GridPrinter* own_a = (GridPrinter*)((byte*)a - 12);
        GridPrinter* ptr0 = (GridPrinter*)((byte*)own_a + 12);
        GridPrinter* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    /// <summary>
    /// With the 8-byte layout, cjrr and cjrv receive the same address, which equals a.
    /// </summary>
    internal static void* bxun(HitTestInfo* a, uint A_0)
    {
        HitTestInfo* own_a = (HitTestInfo*)((byte*)a - 8);
        HitTestInfo* ptr0 = (HitTestInfo*)((byte*)own_a + 8);
        HitTestInfo* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    /// <summary>
    /// Same 8-byte offset and 16-byte block as bxun.
    /// </summary>
    internal static void* bxup(C1FlexGridRenderer* a, uint A_0)
    {
        C1FlexGridRenderer* own_a = (C1FlexGridRenderer*)((byte*)a - 8);
        C1FlexGridRenderer* ptr0 = (C1FlexGridRenderer*)((byte*)own_a + 8);
        C1FlexGridRenderer* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    /// <summary>
    /// Wrappers for czb, czc, czd and czo convert to NciPointerBase with no offset and call cjry.
    /// </summary>
    internal static void bxuw(NciSupport.czb* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static void bxyo(NciSupport.czc* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static void bxys(NciSupport.czd* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    /// <summary>
    /// The as cast gives null when bxqy returns anything other than a Node[], and reading Length on
    /// null then throws NullReferenceException.
    /// </summary>
    internal static int bygt(NciSupport.cyz* a)
    {
        Node[] ptr0 = bxqy((NciBaseObject*)a) as Node[];
        return ptr0.Length;
    }

    /// <summary>
    /// Touches only objDesc.hasNcsFinalizer. The same clear-and-read pair repeats for bxi, bxp,
    /// bxo, bxh, bxf, bxe and bxn.
    /// </summary>
    internal static void bygw(NciSupport.bxm* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    /// <summary>
    /// U1 marshalling returns the bool as a single byte to native callers instead of the four-byte
    /// default.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool bygx(NciSupport.bxm* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void bygy(NciSupport.bxi* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool bygz(NciSupport.bxi* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void byha(NciSupport.bxp* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool byhb(NciSupport.bxp* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void byhc(NciSupport.bxo* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool byhd(NciSupport.bxo* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void byhe(NciSupport.bxh* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool byhf(NciSupport.bxh* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void byhg(NciSupport.bxf* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool byhh(NciSupport.bxf* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void byhi(NciSupport.bxe* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool byhj(NciSupport.bxe* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    internal static void byhk(NciSupport.bxn* a)
    {
        a->objDesc.hasNcsFinalizer = false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool byhl(NciSupport.bxn* a)
    {
        return a->objDesc.hasNcsFinalizer;
    }

    /// <summary>
    /// Placement form: ignores the size, allocates nothing and returns _Where, so the object is
    /// built in storage the caller already owns.
    /// </summary>
    internal static void* @new(uint __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    internal static void delete(void* A_0, void* A_1, an.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Forwards to the four-argument byja overload with the last argument fixed to true.
    /// </summary>
    internal static void byja(NciSupport.NciBaseObject* pPtr, object managedObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        byja(pPtr, managedObject, hasNcsFinalizer, true);
    }

    /// <summary>
    /// Same 8-byte layout as MailAddress: cjrr and cjrv both receive a, and 16 bytes are freed when
    /// bit 0 is set.
    /// </summary>
    internal static void* byjc(Uri* a, uint A_0)
    {
        System.Nci.Uri* own_a = (System.Nci.Uri*)((byte*)a - 8);
        System.Nci.Uri* ptr0 = (System.Nci.Uri*)((byte*)own_a + 8);
        System.Nci.Uri* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    /// <summary>
    /// The NciObject part sits 4 bytes before the SmtpClient pointer, so cjrr gets a - 4.
    /// </summary>
    internal static void byje(SmtpClient* a)
    {
        cjrr((NciObject*)((byte*)a - 4));
    }

    /// <summary>
    /// Combines the 12-byte step back with the split addresses: for a = 5012, cjrr at 5008, cjrv at
    /// 5012, and 5000 to 5019 freed when requested.
    /// </summary>
    internal static void* byjf(SmtpClient* a, uint A_0)
    {
        SmtpClient* own_a = (SmtpClient*)((byte*)a - 12);
        SmtpClient* ptr0 = (SmtpClient*)((byte*)own_a + 12);
        SmtpClient* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    /// <summary>
    /// Takes the block start: this_ = a + 12, so cjrr gets a + 8 and cjrv gets a + 12.
    /// </summary>
    internal static void byjh(SmtpClient* a)
    {
        SmtpClient* this_ = (SmtpClient*)((byte*)a + 12);
        SmtpClient* ptr0 = this_;
        cjrr((NciObject*)((byte*)ptr0 - 4));
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    internal static void byji(ICredentialsByHost* a)
    {
    }

    /// <summary>
    /// a is not moved before cjrv; the 12-byte block starts 4 bytes before a, and that start is
    /// returned whether or not it is freed. Example: a = 3004 frees 3000 to 3011.
    /// </summary>
    internal static void* byjj(ICredentialsByHost* a, uint A_0)
    {
        cjrv((NciBaseObject*)a);
        if ((A_0 & 1) != 0) {
            delete((byte*)a - 4, 12);
        }
        return (byte*)a - 4;
    }

    /// <summary>
    /// Block-start counterpart of byjj: adds 4 to reach the address byjj receives.
    /// </summary>
    internal static void byjl(ICredentialsByHost* a)
    {
        cjrv((NciBaseObject*)((byte*)a + 4));
    }

    /// <summary>
    /// Same 4-byte gap as SmtpClient between the NciObject part and the pointer.
    /// </summary>
    internal static void byjm(MailMessage* a)
    {
        cjrr((NciObject*)((byte*)a - 4));
    }

    internal static void* byjn(MailMessage* a, uint A_0)
    {
        MailMessage* own_a = (MailMessage*)((byte*)a - 12);
        MailMessage* ptr0 = (MailMessage*)((byte*)own_a + 12);
        MailMessage* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    /// <summary>
    /// Block-start variant: cjrr at a + 8, cjrv at a + 12.
    /// </summary>
    internal static void byjp(MailMessage* a)
    {
        MailMessage* this_ = (MailMessage*)((byte*)a + 12);
        MailMessage* ptr0 = this_;
        cjrr((NciObject*)((byte*)ptr0 - 4));
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// The NciObject part is 8 bytes before an AttachmentCollection pointer, twice the gap used for
    /// SmtpClient or MailMessage.
    /// </summary>
    internal static void byjq(AttachmentCollection* a)
    {
        cjrr((NciObject*)((byte*)a - 8));
    }

    /// <summary>
    /// 16-byte offset and 24-byte block: for a = 4016, own_a = 4000, cjrr at 4008, cjrv at 4016,
    /// and 4000 to 4023 freed when bit 0 is set.
    /// </summary>
    internal static void* byjr(AttachmentCollection* a, uint A_0)
    {
        AttachmentCollection* own_a = (AttachmentCollection*)((byte*)a - 16);
        AttachmentCollection* ptr0 = (AttachmentCollection*)((byte*)own_a + 16);
        AttachmentCollection* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 8));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 24);
        }
        return own_a;
    }

    /// <summary>
    /// Takes the block start: adds 16, then passes 8 bytes back to cjrr and the full offset to
    /// cjrv.
    /// </summary>
    internal static void byjt(AttachmentCollection* a)
    {
        AttachmentCollection* this_ = (AttachmentCollection*)((byte*)a + 16);
        AttachmentCollection* ptr0 = this_;
        cjrr((NciObject*)((byte*)ptr0 - 8));
        cjrv((NciBaseObject*)this_);
    }

    internal static void byju(MailAddress* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// 8-byte layout with no gap, so both calls receive a and the block is 16 bytes.
    /// </summary>
    internal static void* byjv(MailAddress* a, uint A_0)
    {
        MailAddress* own_a = (MailAddress*)((byte*)a - 8);
        MailAddress* ptr0 = (MailAddress*)((byte*)own_a + 8);
        MailAddress* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    internal static void byjx(MailAddress* a)
    {
        MailAddress* this_ = (MailAddress*)((byte*)a + 8);
        MailAddress* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    internal static void byjy(Attachment* a)
    {
        cjrr((NciObject*)((byte*)a - 4));
    }

    /// <summary>
    /// Same 12-byte offset, 4-byte gap and 20-byte block as MailMessage.
    /// </summary>
    internal static void* byjz(Attachment* a, uint A_0)
    {
        Attachment* own_a = (Attachment*)((byte*)a - 12);
        Attachment* ptr0 = (Attachment*)((byte*)own_a + 12);
        Attachment* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bykb(Attachment* a)
    {
        Attachment* this_ = (Attachment*)((byte*)a + 12);
        Attachment* ptr0 = this_;
        cjrr((NciObject*)((byte*)ptr0 - 4));
        cjrv((NciBaseObject*)this_);
    }

    internal static void bykc(ContentType* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// 8-byte offset with no gap, as for MailAddress.
    /// </summary>
    internal static void* bykd(ContentType* a, uint A_0)
    {
        ContentType* own_a = (ContentType*)((byte*)a - 8);
        ContentType* ptr0 = (ContentType*)((byte*)own_a + 8);
        ContentType* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    internal static void bykf(ContentType* a)
    {
        ContentType* this_ = (ContentType*)((byte*)a + 8);
        ContentType* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    internal static void bykg(NetworkCredential* a)
    {
        cjrr((NciObject*)((byte*)a - 4));
    }

    /// <summary>
    /// Same 12, 4 and 20 byte layout as SmtpClient.
    /// </summary>
    internal static void* bykh(NetworkCredential* a, uint A_0)
    {
        NetworkCredential* own_a = (NetworkCredential*)((byte*)a - 12);
        NetworkCredential* ptr0 = (NetworkCredential*)((byte*)own_a + 12);
        NetworkCredential* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bykj(NetworkCredential* a)
    {
        NetworkCredential* this_ = (NetworkCredential*)((byte*)a + 12);
        NetworkCredential* ptr0 = this_;
        cjrr((NciObject*)((byte*)ptr0 - 4));
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// ___value is dereferenced without a null check and its SecurityProtocolType goes to bysh. a
    /// is never read and is returned unchanged.
    /// </summary>
    internal static ServicePointManager.Static_Property_SecurityProtocol* bykk(ServicePointManager.Static_Property_SecurityProtocol* a, SecurityProtocolType* ___value)
    {
        bysh(*___value);
        return a;
    }

    /// <summary>
    /// Ignores a and returns whatever bysf yields.
    /// </summary>
    internal static SecurityProtocolType bykl(ServicePointManager.Static_Property_SecurityProtocol* a)
    {
        return bysf();
    }

    /// <summary>
    /// This overload copies nothing from A_0 and returns a; clhd below behaves the same way.
    /// </summary>
    internal static ServicePointManager.Static_Property_SecurityProtocol* bykk(ServicePointManager.Static_Property_SecurityProtocol* a, ServicePointManager.Static_Property_SecurityProtocol* A_0)
    {
        return a;
    }

    internal static ServicePointManager.Static_Property_SecurityProtocol* clhd(ServicePointManager.Static_Property_SecurityProtocol* a, ServicePointManager.Static_Property_SecurityProtocol* A_0)
    {
        return a;
    }

    internal static void bykm(ServicePointManager* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// 8-byte offset and 16-byte block; both cleanup calls receive a.
    /// </summary>
    internal static void* bykn(ServicePointManager* a, uint A_0)
    {
        ServicePointManager* own_a = (ServicePointManager*)((byte*)a - 8);
        ServicePointManager* ptr0 = (ServicePointManager*)((byte*)own_a + 8);
        ServicePointManager* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    internal static void bykp(ServicePointManager* a)
    {
        ServicePointManager* this_ = (ServicePointManager*)((byte*)a + 8);
        ServicePointManager* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    internal static void bykq(Debug* a)
    {
        cjrr((NciObject*)a);
    }

    /// <summary>
    /// Debug uses the same 8-byte layout as ServicePointManager.
    /// </summary>
    internal static void* bykr(Debug* a, uint A_0)
    {
        Debug* own_a = (Debug*)((byte*)a - 8);
        Debug* ptr0 = (Debug*)((byte*)own_a + 8);
        Debug* ptr1 = ptr0;
        cjrr((NciObject*)ptr1);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 16);
        }
        return own_a;
    }

    internal static void bykt(Debug* a)
    {
        Debug* this_ = (Debug*)((byte*)a + 8);
        Debug* ptr0 = this_;
        cjrr((NciObject*)ptr0);
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Base Component layout: 12-byte offset, cjrr 4 bytes before the inner object, 20-byte block.
    /// </summary>
    internal static void* byku(System.ComponentModel.Nci.Component* a, uint A_0)
    {
        System.ComponentModel.Nci.Component* own_a = (System.ComponentModel.Nci.Component*)((byte*)a - 12);
        System.ComponentModel.Nci.Component* ptr0 = (System.ComponentModel.Nci.Component*)((byte*)own_a + 12);
        System.ComponentModel.Nci.Component* ptr1 = ptr0;
        cjrr((NciObject*)((byte*)ptr1 - 4));
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bykw(System.ComponentModel.Nci.BackgroundWorker* a)
    {
        cjrr((NciObject*)((byte*)a - 4));
    }

    /// <summary>
    /// Steps back 12 and lets bykz step forward 12 again, then optionally frees 20 bytes.
    /// </summary>
    internal static void* bykx(System.ComponentModel.Nci.BackgroundWorker* a, uint A_0)
    {
        System.ComponentModel.Nci.BackgroundWorker* own_a = (System.ComponentModel.Nci.BackgroundWorker*)((byte*)a - 12);
        bykz(own_a);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void bykz(System.ComponentModel.Nci.BackgroundWorker* a)
    {
        System.ComponentModel.Nci.BackgroundWorker* this_ = (System.ComponentModel.Nci.BackgroundWorker*)((byte*)a + 12);
        System.ComponentModel.Nci.BackgroundWorker* ptr0 = this_;
        cjrr((NciObject*)((byte*)ptr0 - 4));
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Calls byxh instead of cjrr on the inner object before cjrv; it does not go through byle,
    /// which repeats the same two calls from the block start.
    /// </summary>
    internal static void* bylc(System.ComponentModel.Nci.DoWorkEventHandler* a, uint A_0)
    {
        System.ComponentModel.Nci.DoWorkEventHandler* own_a = (System.ComponentModel.Nci.DoWorkEventHandler*)((byte*)a - 12);
        System.ComponentModel.Nci.DoWorkEventHandler* ptr0 = (System.ComponentModel.Nci.DoWorkEventHandler*)((byte*)own_a + 12);
        byxh(ptr0);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }

    internal static void byle(System.ComponentModel.Nci.DoWorkEventHandler* a)
    {
        System.ComponentModel.Nci.DoWorkEventHandler* this_ = (System.ComponentModel.Nci.DoWorkEventHandler*)((byte*)a + 12);
        byxh(this_);
        cjrv((NciBaseObject*)this_);
    }

    /// <summary>
    /// Reinterprets the std.czp pointer as std.dan with no offset and hands it to byyu.
    /// </summary>
    internal static void bylf(std.czp* a)
    {
        byyu((std.dan*)a);
    }

    internal static void bylg(NciSupport.czo* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    /// <summary>
    /// Uses bytn as the type-specific step; the layout matches bylc.
    /// </summary>
    internal static void* bylj(System.ComponentModel.Nci.RunWorkerCompletedEventHandler* a, uint A_0)
    {
        System.ComponentModel.Nci.RunWorkerCompletedEventHandler* own_a = (System.ComponentModel.Nci.RunWorkerCompletedEventHandler*)((byte*)a - 12);
        System.ComponentModel.Nci.RunWorkerCompletedEventHandler* ptr0 = (System.ComponentModel.Nci.RunWorkerCompletedEventHandler*)((byte*)own_a + 12);
        bytn(ptr0);
        cjrv((NciBaseObject*)ptr0);
        if ((A_0 & 1) != 0) {
            delete(own_a, 20);
        }
        return own_a;
    }
}
