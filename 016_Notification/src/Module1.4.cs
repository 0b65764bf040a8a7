/*
 * Pointer-level helpers for objects laid out in raw memory. A run of one-line wrappers casts each
 * typed pointer to NciPointerBase* and passes it to cjry, two accessors clear and test the byte at
 * offset 4 of an xe block, and two assignment helpers copy the int at offset 4 between cjsj and
 * cjrw calls. Placement new and delete overloads return the given address and do nothing. Most
 * routines run cjrr and then cjrv on one Nci-wrapped service model or XML object; those taking
 * flags also pass the block start and a size to delete when bit 0 is set. In every
 * offset-adjusting routine, cjrr receives block start + 8, and the size passed to delete is the
 * adjustment offset plus 8.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// The wrappers from here through ccwx differ only in the pointer type they accept. Each passes
    /// its pointer to cjry unchanged, with no address adjustment, so one cjry routine serves dhq
    /// through dif.
    /// </summary>
    internal static unsafe void ccpk(NciSupport.dhq* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccpo(NciSupport.dhr* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccps(NciSupport.dhs* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccpw(NciSupport.dht* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccqa(NciSupport.dhu* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccqe(NciSupport.dhv* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccrc(NciSupport.dhw* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccrg(NciSupport.dhx* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccsi(NciSupport.dhy* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void cctb(NciSupport.dhz* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void cctu(NciSupport.dia* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccuv(NciSupport.dib* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccvh(NciSupport.dic* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccwj(NciSupport.did* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccwt(NciSupport.die* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    internal static unsafe void ccwx(NciSupport.dif* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    /// <summary>
    /// Writes zero into the single byte at offset 4 of the block a points to. ccxd reads that same
    /// byte, so right after this call ccxd(a) returns false. a must be non-null and span at least 5
    /// bytes.
    /// </summary>
    internal static unsafe void ccxc(NciSupport.xe* a)
    {
        *(sbyte*)((nint)a + 4) = 0;
    }

    /// <summary>
    /// The result is marshalled as a one-byte value. Any nonzero byte at offset 4 counts as true,
    /// so a stored 2 reads the same as a stored 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccxd(NciSupport.xe* a)
    {
        return *(byte*)((nint)a + 4) != 0;
    }

    /// <summary>
    /// Copies the 4-byte int at offset 4 from sp into a, with cjsj running before the write and
    /// cjrw after it, then returns a. When a and sp are the same address the whole branch is
    /// skipped: neither cjsj nor cjrw runs and the value stays as it was.
    /// </summary>
    internal static unsafe NciSupport.agq* ccxe(NciSupport.agq* a, NciSupport.agq* sp)
    {
        // This compares addresses, not values. Two distinct blocks holding equal ints still go
        // through the full cjsj, copy, cjrw sequence.
        if ((nint)a != (nint)sp)
        {
            cjsj((NciSupport.NciPointerBase*)a);
            *(int*)((nint)a + 4) = *(int*)((nint)sp + 4);
            cjrw((NciSupport.NciPointerBase*)a);
        }

        return a;
    }

    /// <summary>
    /// Same sequence as ccxe, for qk pointers: a self-copy is skipped; otherwise cjsj runs, the int
    /// at offset 4 is copied, cjrw runs, and a is returned.
    /// </summary>
    internal static unsafe NciSupport.qk* ccxf(NciSupport.qk* a, NciSupport.qk* sp)
    {
        if ((nint)a != (nint)sp)
        {
            cjsj((NciSupport.NciPointerBase*)a);
            *(int*)((nint)a + 4) = *(int*)((nint)sp + 4);
            cjrw((NciSupport.NciPointerBase*)a);
        }

        return a;
    }

    /// <summary>
    /// Placement form of new: it allocates nothing and returns _Where as given, ignoring size and
    /// the placement tag. The caller must make sure _Where has room for whatever is built there.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where, bm.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete has an empty body, so the memory at where is neither released
    /// nor touched.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where, bm.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Forwards to the four-argument cdfc with the last argument fixed to true. The pointer,
    /// managed object and finalizer flag pass through as received.
    /// </summary>
    internal static unsafe void cdfc(NciSupport.NciBaseObject* pPtr, object managedObject, [MarshalAs(UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        cdfc(pPtr, managedObject, hasNcsFinalizer, true);
    }

    /// <summary>
    /// Receives a pointer 8 bytes into a 16-byte block. b is the block start, c and d come back to
    /// the same address as a, cjrr and then cjrv run there, and if bit 0 of flags is set, b and 16
    /// are passed to delete. b is returned whether or not delete ran. Example: a = 1008 gives b =
    /// 1000, and flags 1 calls delete(1000, 16).
    /// </summary>
    internal static unsafe void* cdfe(System.ServiceModel.Channels.Nci.HttpRequestMessageProperty* a, uint flags)
    {
        // Stepping back 8 bytes finds the block start. The +8 on the next line only returns to a,
        // so c, d and a are one address.
        System.ServiceModel.Channels.Nci.HttpRequestMessageProperty* b = (System.ServiceModel.Channels.Nci.HttpRequestMessageProperty*)((nint)a - 8);
        System.ServiceModel.Channels.Nci.HttpRequestMessageProperty* c = (System.ServiceModel.Channels.Nci.HttpRequestMessageProperty*)((nint)b + 8);
        System.ServiceModel.Channels.Nci.HttpRequestMessageProperty* d = c;
        // cjrr sees the address as System.Nci.Object* and cjrv sees it as NciBaseObject*. Both get
        // the same address in this 8-byte layout, and cjrr runs first.
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        // Only bit 0 is tested and every other bit is ignored, so flags 2 skips delete just as
        // flags 0 does.
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    /// <summary>
    /// Same layout and order as cdfe, here for Binding: cjrr and cjrv act on a, delete optionally
    /// receives (a − 8, 16), and a − 8 is returned.
    /// </summary>
    internal static unsafe void* cdfg(System.ServiceModel.Channels.Nci.Binding* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.Binding* b = (System.ServiceModel.Channels.Nci.Binding*)((nint)a - 8);
        System.ServiceModel.Channels.Nci.Binding* c = (System.ServiceModel.Channels.Nci.Binding*)((nint)b + 8);
        System.ServiceModel.Channels.Nci.Binding* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    /// <summary>
    /// Runs only cjrr, with no offset and no cjrv, on the pointer exactly as received.
    /// </summary>
    internal static unsafe void cdfi(System.ServiceModel.Nci.BasicHttpBinding* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// Unlike its siblings, this flags form delegates to cdfl. It passes b = a − 8, and cdfl adds 8
    /// back, so cjrr and cjrv still act on a. The delete size 16 is the 8-byte offset plus 8.
    /// </summary>
    internal static unsafe void* cdfj(System.ServiceModel.Nci.BasicHttpBinding* a, uint flags)
    {
        System.ServiceModel.Nci.BasicHttpBinding* b = (System.ServiceModel.Nci.BasicHttpBinding*)((nint)a - 8);
        cdfl(b);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    /// <summary>
    /// Takes the block start rather than the inner pointer, moves 8 bytes forward, and runs cjrr
    /// then cjrv there without freeing anything. Passing the inner pointer instead would shift both
    /// calls 8 bytes too far.
    /// </summary>
    internal static unsafe void cdfl(System.ServiceModel.Nci.BasicHttpBinding* a)
    {
        System.ServiceModel.Nci.BasicHttpBinding* b;
        System.ServiceModel.Nci.BasicHttpBinding* c = (System.ServiceModel.Nci.BasicHttpBinding*)((nint)a + 8);
        b = c;
        cjrr((System.Nci.Object*)b);
        cjrv((NciSupport.NciBaseObject*)c);
    }

    internal static unsafe void cdfm(System.ServiceModel.Nci.BasicHttpSecurity* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// BasicHttpSecurity uses the 8-byte layout too: b = a − 8, cjrr and cjrv on a, and 16 bytes
    /// passed to delete when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* cdfn(System.ServiceModel.Nci.BasicHttpSecurity* a, uint flags)
    {
        System.ServiceModel.Nci.BasicHttpSecurity* b = (System.ServiceModel.Nci.BasicHttpSecurity*)((nint)a - 8);
        System.ServiceModel.Nci.BasicHttpSecurity* c = (System.ServiceModel.Nci.BasicHttpSecurity*)((nint)b + 8);
        System.ServiceModel.Nci.BasicHttpSecurity* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    /// <summary>
    /// Block-start counterpart of cdfn without the delete. It expects the address that cdfn
    /// computes as b.
    /// </summary>
    internal static unsafe void cdfp(System.ServiceModel.Nci.BasicHttpSecurity* a)
    {
        System.ServiceModel.Nci.BasicHttpSecurity* b = (System.ServiceModel.Nci.BasicHttpSecurity*)((nint)a + 8);
        System.ServiceModel.Nci.BasicHttpSecurity* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// For BindingElementCollection, the received pointer sits 12 bytes into the block and cjrr
    /// works 4 bytes below it. That is block start + 8, the same place as in the 8-byte layouts.
    /// </summary>
    internal static unsafe void cdfq(System.ServiceModel.Channels.Nci.BindingElementCollection* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    /// <summary>
    /// 12-byte layout: b = a − 12, cjrr gets a − 4, cjrv gets a, and delete receives 20 bytes, the
    /// offset 12 plus 8. Example: a = 1012 gives b = 1000, cjrr(1008), cjrv(1012), and with flags
    /// 1, delete(1000, 20).
    /// </summary>
    internal static unsafe void* cdfr(System.ServiceModel.Channels.Nci.BindingElementCollection* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.BindingElementCollection* b = (System.ServiceModel.Channels.Nci.BindingElementCollection*)((nint)a - 12);
        System.ServiceModel.Channels.Nci.BindingElementCollection* c = (System.ServiceModel.Channels.Nci.BindingElementCollection*)((nint)b + 12);
        System.ServiceModel.Channels.Nci.BindingElementCollection* d = c;
        // The −4 means cjrr and cjrv see different addresses in this layout, unlike the 8-byte
        // case where they coincide.
        cjrr((System.Nci.Object*)((nint)d - 4));
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 20u);
        }

        return b;
    }

    /// <summary>
    /// Takes the block start and moves 12 bytes in. cjrr's address, start + 12 − 4, is again start
    /// + 8.
    /// </summary>
    internal static unsafe void cdft(System.ServiceModel.Channels.Nci.BindingElementCollection* a)
    {
        System.ServiceModel.Channels.Nci.BindingElementCollection* b = (System.ServiceModel.Channels.Nci.BindingElementCollection*)((nint)a + 12);
        System.ServiceModel.Channels.Nci.BindingElementCollection* c = b;
        cjrr((System.Nci.Object*)((nint)c - 4));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// cdfu, cdfv and cdfx repeat the 8-byte trio for EnvelopeVersion: an inner-pointer form
    /// running only cjrr, a flags form that may delete 16 bytes, and a block-start form with no
    /// delete.
    /// </summary>
    internal static unsafe void cdfu(System.ServiceModel.Nci.EnvelopeVersion* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    internal static unsafe void* cdfv(System.ServiceModel.Nci.EnvelopeVersion* a, uint flags)
    {
        System.ServiceModel.Nci.EnvelopeVersion* b = (System.ServiceModel.Nci.EnvelopeVersion*)((nint)a - 8);
        System.ServiceModel.Nci.EnvelopeVersion* c = (System.ServiceModel.Nci.EnvelopeVersion*)((nint)b + 8);
        System.ServiceModel.Nci.EnvelopeVersion* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdfx(System.ServiceModel.Nci.EnvelopeVersion* a)
    {
        System.ServiceModel.Nci.EnvelopeVersion* b = (System.ServiceModel.Nci.EnvelopeVersion*)((nint)a + 8);
        System.ServiceModel.Nci.EnvelopeVersion* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdfy(System.ServiceModel.Channels.Nci.MessageVersion* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// Same 8-byte flags form for MessageVersion. It passes 16 bytes from a − 8 to delete when bit
    /// 0 of flags is set and returns a − 8 either way.
    /// </summary>
    internal static unsafe void* cdfz(System.ServiceModel.Channels.Nci.MessageVersion* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.MessageVersion* b = (System.ServiceModel.Channels.Nci.MessageVersion*)((nint)a - 8);
        System.ServiceModel.Channels.Nci.MessageVersion* c = (System.ServiceModel.Channels.Nci.MessageVersion*)((nint)b + 8);
        System.ServiceModel.Channels.Nci.MessageVersion* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdgb(System.ServiceModel.Channels.Nci.MessageVersion* a)
    {
        System.ServiceModel.Channels.Nci.MessageVersion* b = (System.ServiceModel.Channels.Nci.MessageVersion*)((nint)a + 8);
        System.ServiceModel.Channels.Nci.MessageVersion* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// Neither XmlDictionaryReaderQuotas routine here calls delete. This one works on the inner
    /// pointer; cdgd expects the block start and reaches the object at +8.
    /// </summary>
    internal static unsafe void cdgc(System.Xml.Nci.XmlDictionaryReaderQuotas* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    internal static unsafe void cdgd(System.Xml.Nci.XmlDictionaryReaderQuotas* a)
    {
        System.Xml.Nci.XmlDictionaryReaderQuotas* b = (System.Xml.Nci.XmlDictionaryReaderQuotas*)((nint)a + 8);
        System.Xml.Nci.XmlDictionaryReaderQuotas* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdge(System.ServiceModel.Nci.BasicHttpMessageSecurity* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// 8-byte layout for BasicHttpMessageSecurity. It returns a − 8 in every case, freed or not.
    /// </summary>
    internal static unsafe void* cdgf(System.ServiceModel.Nci.BasicHttpMessageSecurity* a, uint flags)
    {
        System.ServiceModel.Nci.BasicHttpMessageSecurity* b = (System.ServiceModel.Nci.BasicHttpMessageSecurity*)((nint)a - 8);
        System.ServiceModel.Nci.BasicHttpMessageSecurity* c = (System.ServiceModel.Nci.BasicHttpMessageSecurity*)((nint)b + 8);
        System.ServiceModel.Nci.BasicHttpMessageSecurity* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdgh(System.ServiceModel.Nci.BasicHttpMessageSecurity* a)
    {
        System.ServiceModel.Nci.BasicHttpMessageSecurity* b = (System.ServiceModel.Nci.BasicHttpMessageSecurity*)((nint)a + 8);
        System.ServiceModel.Nci.BasicHttpMessageSecurity* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdgi(System.ServiceModel.Nci.HttpTransportSecurity* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// HttpTransportSecurity follows the same sequence: cjrr, then cjrv at a, then an optional
    /// delete(a − 8, 16).
    /// </summary>
    internal static unsafe void* cdgj(System.ServiceModel.Nci.HttpTransportSecurity* a, uint flags)
    {
        System.ServiceModel.Nci.HttpTransportSecurity* b = (System.ServiceModel.Nci.HttpTransportSecurity*)((nint)a - 8);
        System.ServiceModel.Nci.HttpTransportSecurity* c = (System.ServiceModel.Nci.HttpTransportSecurity*)((nint)b + 8);
        System.ServiceModel.Nci.HttpTransportSecurity* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    /// <summary>
    /// Non-freeing block-start form matching cdgj, so it must be given a − 8, not a.
    /// </summary>
    internal static unsafe void cdgl(System.ServiceModel.Nci.HttpTransportSecurity* a)
    {
        System.ServiceModel.Nci.HttpTransportSecurity* b = (System.ServiceModel.Nci.HttpTransportSecurity*)((nint)a + 8);
        System.ServiceModel.Nci.HttpTransportSecurity* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// Same 8-byte sequence as cdfe, here for EndpointAddress: cjrr and cjrv at a, an optional
    /// delete of (a − 8, 16), and a − 8 returned.
    /// </summary>
    internal static unsafe void* cdgm(System.ServiceModel.Nci.EndpointAddress* a, uint flags)
    {
        System.ServiceModel.Nci.EndpointAddress* b = (System.ServiceModel.Nci.EndpointAddress*)((nint)a - 8);
        System.ServiceModel.Nci.EndpointAddress* c = (System.ServiceModel.Nci.EndpointAddress*)((nint)b + 8);
        System.ServiceModel.Nci.EndpointAddress* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    /// <summary>
    /// No offset and no cjrr: dix gets only cjrv, applied to the pointer as received.
    /// </summary>
    internal static unsafe void cdgp(NciSupport.dix* a)
    {
        cjrv((NciSupport.NciBaseObject*)a);
    }

    /// <summary>
    /// Here the received pointer is already the block start. It gets cjrv, and with bit 0 of flags
    /// set it is passed to delete with size 8; the return value equals a. Example: flags 1 on a =
    /// 2000 calls cjrv(2000), then delete(2000, 8), then returns 2000.
    /// </summary>
    internal static unsafe void* cdgq(NciSupport.dix* a, uint flags)
    {
        cjrv((NciSupport.NciBaseObject*)a);
        if ((flags & 1u) != 0u)
        {
            delete(a, 8u);
        }

        return a;
    }

    /// <summary>
    /// Same pass-through to cjry as the wrappers at the top of the file, here for diy.
    /// </summary>
    internal static unsafe void cdgs(NciSupport.diy* a)
    {
        cjry((NciSupport.NciPointerBase*)a);
    }

    /// <summary>
    /// AddressHeaderCollection uses the 12-byte layout, so cjrr works on the received pointer minus
    /// 4.
    /// </summary>
    internal static unsafe void cdgt(System.ServiceModel.Channels.Nci.AddressHeaderCollection* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    /// <summary>
    /// Passes 20 bytes from a − 12 to delete when bit 0 of flags is set, after cjrr at a − 4 and
    /// cjrv at a.
    /// </summary>
    internal static unsafe void* cdgu(System.ServiceModel.Channels.Nci.AddressHeaderCollection* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.AddressHeaderCollection* b = (System.ServiceModel.Channels.Nci.AddressHeaderCollection*)((nint)a - 12);
        System.ServiceModel.Channels.Nci.AddressHeaderCollection* c = (System.ServiceModel.Channels.Nci.AddressHeaderCollection*)((nint)b + 12);
        System.ServiceModel.Channels.Nci.AddressHeaderCollection* d = c;
        cjrr((System.Nci.Object*)((nint)d - 4));
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 20u);
        }

        return b;
    }

    internal static unsafe void cdgw(System.ServiceModel.Channels.Nci.AddressHeaderCollection* a)
    {
        System.ServiceModel.Channels.Nci.AddressHeaderCollection* b = (System.ServiceModel.Channels.Nci.AddressHeaderCollection*)((nint)a + 12);
        System.ServiceModel.Channels.Nci.AddressHeaderCollection* c = b;
        cjrr((System.Nci.Object*)((nint)c - 4));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdgx(System.ServiceModel.Channels.Nci.AddressingVersion* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// AddressingVersion uses the 8-byte layout: cjrr and cjrv at a, 16 bytes to delete from a − 8
    /// when requested.
    /// </summary>
    internal static unsafe void* cdgy(System.ServiceModel.Channels.Nci.AddressingVersion* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.AddressingVersion* b = (System.ServiceModel.Channels.Nci.AddressingVersion*)((nint)a - 8);
        System.ServiceModel.Channels.Nci.AddressingVersion* c = (System.ServiceModel.Channels.Nci.AddressingVersion*)((nint)b + 8);
        System.ServiceModel.Channels.Nci.AddressingVersion* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdha(System.ServiceModel.Channels.Nci.AddressingVersion* a)
    {
        System.ServiceModel.Channels.Nci.AddressingVersion* b = (System.ServiceModel.Channels.Nci.AddressingVersion*)((nint)a + 8);
        System.ServiceModel.Channels.Nci.AddressingVersion* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdhb(System.ServiceModel.Nci.EndpointIdentity* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// EndpointIdentity flags form, 8-byte layout. cjrr must run before cjrv, and the same order
    /// holds in cdhe.
    /// </summary>
    internal static unsafe void* cdhc(System.ServiceModel.Nci.EndpointIdentity* a, uint flags)
    {
        System.ServiceModel.Nci.EndpointIdentity* b = (System.ServiceModel.Nci.EndpointIdentity*)((nint)a - 8);
        System.ServiceModel.Nci.EndpointIdentity* c = (System.ServiceModel.Nci.EndpointIdentity*)((nint)b + 8);
        System.ServiceModel.Nci.EndpointIdentity* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdhe(System.ServiceModel.Nci.EndpointIdentity* a)
    {
        System.ServiceModel.Nci.EndpointIdentity* b = (System.ServiceModel.Nci.EndpointIdentity*)((nint)a + 8);
        System.ServiceModel.Nci.EndpointIdentity* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// Message follows the 12-byte layout, so the object cjrr handles sits 4 bytes below the
    /// received pointer.
    /// </summary>
    internal static unsafe void cdhf(System.ServiceModel.Channels.Nci.Message* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    /// <summary>
    /// Example: a = 5012 gives b = 5000; cjrr(5008) and cjrv(5012) run, and with flags 1,
    /// delete(5000, 20) follows. 5000 is returned.
    /// </summary>
    internal static unsafe void* cdhg(System.ServiceModel.Channels.Nci.Message* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.Message* b = (System.ServiceModel.Channels.Nci.Message*)((nint)a - 12);
        System.ServiceModel.Channels.Nci.Message* c = (System.ServiceModel.Channels.Nci.Message*)((nint)b + 12);
        System.ServiceModel.Channels.Nci.Message* d = c;
        cjrr((System.Nci.Object*)((nint)d - 4));
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 20u);
        }

        return b;
    }

    internal static unsafe void cdhi(System.ServiceModel.Channels.Nci.Message* a)
    {
        System.ServiceModel.Channels.Nci.Message* b = (System.ServiceModel.Channels.Nci.Message*)((nint)a + 12);
        System.ServiceModel.Channels.Nci.Message* c = b;
        cjrr((System.Nci.Object*)((nint)c - 4));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// The XmlReader, XmlDictionaryReader, XmlWriter and XmlDictionaryWriter pairs all use the
    /// 12-byte layout, and none of these eight routines calls delete.
    /// </summary>
    internal static unsafe void cdhj(System.Xml.Nci.XmlReader* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    /// <summary>
    /// Expects the block start: +12 reaches the received-pointer position, and cjrr runs 4 bytes
    /// below that, at start + 8.
    /// </summary>
    internal static unsafe void cdhk(System.Xml.Nci.XmlReader* a)
    {
        System.Xml.Nci.XmlReader* b = (System.Xml.Nci.XmlReader*)((nint)a + 12);
        System.Xml.Nci.XmlReader* c = b;
        cjrr((System.Nci.Object*)((nint)c - 4));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdhl(System.Xml.Nci.XmlDictionaryReader* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    internal static unsafe void cdhm(System.Xml.Nci.XmlDictionaryReader* a)
    {
        System.Xml.Nci.XmlDictionaryReader* b;
        System.Xml.Nci.XmlDictionaryReader* c = (System.Xml.Nci.XmlDictionaryReader*)((nint)a + 12);
        b = c;
        cjrr((System.Nci.Object*)((nint)b - 4));
        cjrv((NciSupport.NciBaseObject*)c);
    }

    /// <summary>
    /// XmlDictionaryString uses the 8-byte layout, so cjrr works directly on the inner pointer.
    /// </summary>
    internal static unsafe void cdhn(System.Xml.Nci.XmlDictionaryString* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    internal static unsafe void cdho(System.Xml.Nci.XmlDictionaryString* a)
    {
        System.Xml.Nci.XmlDictionaryString* b = (System.Xml.Nci.XmlDictionaryString*)((nint)a + 8);
        System.Xml.Nci.XmlDictionaryString* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdhp(System.Xml.Nci.XmlWriter* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    internal static unsafe void cdhq(System.Xml.Nci.XmlWriter* a)
    {
        System.Xml.Nci.XmlWriter* b = (System.Xml.Nci.XmlWriter*)((nint)a + 12);
        System.Xml.Nci.XmlWriter* c = b;
        cjrr((System.Nci.Object*)((nint)c - 4));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdhr(System.Xml.Nci.XmlDictionaryWriter* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    internal static unsafe void cdhs(System.Xml.Nci.XmlDictionaryWriter* a)
    {
        System.Xml.Nci.XmlDictionaryWriter* b;
        System.Xml.Nci.XmlDictionaryWriter* c = (System.Xml.Nci.XmlDictionaryWriter*)((nint)a + 12);
        b = c;
        cjrr((System.Nci.Object*)((nint)b - 4));
        cjrv((NciSupport.NciBaseObject*)c);
    }

    /// <summary>
    /// ClientCredentials flags form with the 8-byte layout: delete gets (a − 8, 16) when bit 0 of
    /// flags is set.
    /// </summary>
    internal static unsafe void* cdht(System.ServiceModel.Description.Nci.ClientCredentials* a, uint flags)
    {
        System.ServiceModel.Description.Nci.ClientCredentials* b = (System.ServiceModel.Description.Nci.ClientCredentials*)((nint)a - 8);
        System.ServiceModel.Description.Nci.ClientCredentials* c = (System.ServiceModel.Description.Nci.ClientCredentials*)((nint)b + 8);
        System.ServiceModel.Description.Nci.ClientCredentials* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdhv(System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// UserNamePasswordClientCredential flags form. Like the other 8-byte forms, it returns a − 8
    /// whether or not delete ran.
    /// </summary>
    internal static unsafe void* cdhw(System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* a, uint flags)
    {
        System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* b = (System.ServiceModel.Security.Nci.UserNamePasswordClientCredential*)((nint)a - 8);
        System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* c = (System.ServiceModel.Security.Nci.UserNamePasswordClientCredential*)((nint)b + 8);
        System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdhy(System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* a)
    {
        System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* b = (System.ServiceModel.Security.Nci.UserNamePasswordClientCredential*)((nint)a + 8);
        System.ServiceModel.Security.Nci.UserNamePasswordClientCredential* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    /// <summary>
    /// MessageProperties uses a 16-byte layout: the received pointer is 16 bytes into the block,
    /// and cjrr works 8 bytes below it.
    /// </summary>
    internal static unsafe void cdia(System.ServiceModel.Channels.Nci.MessageProperties* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 8));
    }

    /// <summary>
    /// b = a − 16, cjrr runs at a − 8 and cjrv at a, and delete gets 24 bytes, again the offset
    /// plus 8. Example: a = 1016 gives b = 1000, cjrr(1008), cjrv(1016), and delete(1000, 24) when
    /// bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* cdib(System.ServiceModel.Channels.Nci.MessageProperties* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.MessageProperties* b = (System.ServiceModel.Channels.Nci.MessageProperties*)((nint)a - 16);
        System.ServiceModel.Channels.Nci.MessageProperties* c = (System.ServiceModel.Channels.Nci.MessageProperties*)((nint)b + 16);
        System.ServiceModel.Channels.Nci.MessageProperties* d = c;
        cjrr((System.Nci.Object*)((nint)d - 8));
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 24u);
        }

        return b;
    }

    /// <summary>
    /// Block-start form: +16 gives cjrv's address and, after the −8, start + 8 gives cjrr's,
    /// matching the addresses cdib uses.
    /// </summary>
    internal static unsafe void cdid(System.ServiceModel.Channels.Nci.MessageProperties* a)
    {
        System.ServiceModel.Channels.Nci.MessageProperties* b = (System.ServiceModel.Channels.Nci.MessageProperties*)((nint)a + 16);
        System.ServiceModel.Channels.Nci.MessageProperties* c = b;
        cjrr((System.Nci.Object*)((nint)c - 8));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdie(System.ServiceModel.Channels.Nci.MessageEncoder* a)
    {
        cjrr((System.Nci.Object*)a);
    }

    /// <summary>
    /// MessageEncoder flags form, 8-byte layout: cjrr and cjrv share address a, and 16 bytes are
    /// optionally passed to delete.
    /// </summary>
    internal static unsafe void* cdif(System.ServiceModel.Channels.Nci.MessageEncoder* a, uint flags)
    {
        System.ServiceModel.Channels.Nci.MessageEncoder* b = (System.ServiceModel.Channels.Nci.MessageEncoder*)((nint)a - 8);
        System.ServiceModel.Channels.Nci.MessageEncoder* c = (System.ServiceModel.Channels.Nci.MessageEncoder*)((nint)b + 8);
        System.ServiceModel.Channels.Nci.MessageEncoder* d = c;
        cjrr((System.Nci.Object*)d);
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16u);
        }

        return b;
    }

    internal static unsafe void cdih(System.ServiceModel.Channels.Nci.MessageEncoder* a)
    {
        System.ServiceModel.Channels.Nci.MessageEncoder* b = (System.ServiceModel.Channels.Nci.MessageEncoder*)((nint)a + 8);
        System.ServiceModel.Channels.Nci.MessageEncoder* c = b;
        cjrr((System.Nci.Object*)c);
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdii(System.ServiceModel.Security.Nci.SecurityMessageProperty* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    /// <summary>
    /// SecurityMessageProperty uses the 12-byte layout: cjrr at a − 4, cjrv at a, and 20 bytes from
    /// a − 12 to delete when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* cdij(System.ServiceModel.Security.Nci.SecurityMessageProperty* a, uint flags)
    {
        System.ServiceModel.Security.Nci.SecurityMessageProperty* b = (System.ServiceModel.Security.Nci.SecurityMessageProperty*)((nint)a - 12);
        System.ServiceModel.Security.Nci.SecurityMessageProperty* c = (System.ServiceModel.Security.Nci.SecurityMessageProperty*)((nint)b + 12);
        System.ServiceModel.Security.Nci.SecurityMessageProperty* d = c;
        cjrr((System.Nci.Object*)((nint)d - 4));
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 20u);
        }

        return b;
    }

    internal static unsafe void cdil(System.ServiceModel.Security.Nci.SecurityMessageProperty* a)
    {
        System.ServiceModel.Security.Nci.SecurityMessageProperty* b = (System.ServiceModel.Security.Nci.SecurityMessageProperty*)((nint)a + 12);
        System.ServiceModel.Security.Nci.SecurityMessageProperty* c = b;
        cjrr((System.Nci.Object*)((nint)c - 4));
        cjrv((NciSupport.NciBaseObject*)b);
    }

    internal static unsafe void cdim(System.ServiceModel.Nci.OperationContextScope* a)
    {
        cjrr((System.Nci.Object*)((nint)a - 4));
    }

    /// <summary>
    /// Last of the 12-byte flags forms: 20 bytes from a − 12 are passed to delete only when bit 0
    /// of flags is set, and b is returned even when it is clear.
    /// </summary>
    internal static unsafe void* cdin(System.ServiceModel.Nci.OperationContextScope* a, uint flags)
    {
        System.ServiceModel.Nci.OperationContextScope* b = (System.ServiceModel.Nci.OperationContextScope*)((nint)a - 12);
        System.ServiceModel.Nci.OperationContextScope* c = (System.ServiceModel.Nci.OperationContextScope*)((nint)b + 12);
        System.ServiceModel.Nci.OperationContextScope* d = c;
        cjrr((System.Nci.Object*)((nint)d - 4));
        cjrv((NciSupport.NciBaseObject*)c);
        if ((flags & 1u) != 0u)
        {
            delete(b, 20u);
        }

        return b;
    }
}
