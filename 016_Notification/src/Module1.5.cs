/*
 * Tears down objects that sit at a fixed byte offset inside a larger memory block, and adds
 * one-byte flag accessors and placement-allocation helpers. Most teardown routines step back 4, 8
 * or 12 bytes from the incoming object pointer to reach the block start. cjdq uses its pointer as
 * is. Each routine runs any type-specific step (cjrr or a per-type routine), then calls cjrv on
 * the object pointer. Only when bit 0 of flags is set does it pass the block and its full byte
 * size to the extern delete, and it returns the block start either way. Each flag pair clears or
 * tests the byte at offset 4 of its argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Extern routine implemented in unmanaged code. Every teardown method below calls it with a
    /// block start and that block's total size in bytes, which is 8, 12, 16 or 20 here. PreserveSig
    /// keeps the signature exactly as declared, and SuppressUnmanagedCodeSecurity skips the
    /// runtime's security stack walk on each call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0, uint p1);

    /// <summary>
    /// The object pointer arrives 4 bytes into a 12-byte block. Example: self at 104 gives block
    /// 100, and cjrv receives 100 + 4 = 104, which is self again. When bit 0 of flags is set,
    /// delete receives (100, 12).
    /// </summary>
    internal unsafe static void* cire(System.Collections.Generic.Nci.je* self, uint flags)
    {
        // Step back to the start of the allocation, because delete below is given the whole
        // 12-byte block rather than the object inside it.
        System.Collections.Generic.Nci.je* block = (System.Collections.Generic.Nci.je*)((byte*)self - 4);
        System.Collections.Generic.Nci.je* obj = block;
        // cjrv runs on the object before the block is handed to delete, so it always sees the
        // object's bytes in place.
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        // Only bit 0 selects the delete call. Flags 1 or 3 pass the block to delete, while flags 0
        // or 2 only run cjrv. All other bits are ignored.
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        // The return value is the block start, not the incoming self pointer, and it is the same
        // whether or not delete ran.
        return block;
    }

    /// <summary>
    /// Same layout as cire, for jf: a 4-byte lead before the object and 12 bytes in total, with
    /// cjrv receiving self unchanged.
    /// </summary>
    internal unsafe static void* cirg(System.Collections.Generic.Nci.jf* self, uint flags)
    {
        System.Collections.Generic.Nci.jf* block = (System.Collections.Generic.Nci.jf*)((byte*)self - 4);
        System.Collections.Generic.Nci.jf* obj = block;
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        return block;
    }

    /// <summary>
    /// Same layout as cire, for jg: block at self minus 4, 12 bytes, cjrv only.
    /// </summary>
    internal unsafe static void* ciri(System.Collections.Generic.Nci.jg* self, uint flags)
    {
        System.Collections.Generic.Nci.jg* block = (System.Collections.Generic.Nci.jg*)((byte*)self - 4);
        System.Collections.Generic.Nci.jg* obj = block;
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        return block;
    }

    /// <summary>
    /// Same layout as cire, for jh: block at self minus 4, 12 bytes, cjrv only.
    /// </summary>
    internal unsafe static void* cirk(System.Collections.Generic.Nci.jh* self, uint flags)
    {
        System.Collections.Generic.Nci.jh* block = (System.Collections.Generic.Nci.jh*)((byte*)self - 4);
        System.Collections.Generic.Nci.jh* obj = block;
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        return block;
    }

    /// <summary>
    /// Here the object lies 8 bytes into a 16-byte block. Example: self at 208 gives block 200 and
    /// obj = 200 + 8 = 208, so cjrv is called on self itself. With bit 0 set, delete receives (200,
    /// 16).
    /// </summary>
    internal unsafe static void* cirm(System.Collections.Generic.Nci.me* self, uint flags)
    {
        // Subtracting 8 here and adding it back on the next line leaves obj equal to self; only
        // block differs.
        System.Collections.Generic.Nci.me* block = (System.Collections.Generic.Nci.me*)((byte*)self - 8);
        System.Collections.Generic.Nci.me* obj = (System.Collections.Generic.Nci.me*)((byte*)block + 8);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 16u);
        }
        return block;
    }

    /// <summary>
    /// The object sits 12 bytes into a 20-byte block, and a second call, cjrr, runs before cjrv on
    /// the pointer 4 bytes before the object. Example: self at 312 gives block 300, then cjrr(308),
    /// cjrv(312), and delete(300, 20) when bit 0 is set.
    /// </summary>
    internal unsafe static void* ciro(System.Collections.Generic.Nci.va* self, uint flags)
    {
        System.Collections.Generic.Nci.va* block = (System.Collections.Generic.Nci.va*)((byte*)self - 12);
        System.Collections.Generic.Nci.va* obj = (System.Collections.Generic.Nci.va*)((byte*)block + 12);
        System.Collections.Generic.Nci.va* inner = obj;
        // cjrr gets self minus 4, which is 8 bytes into the block, and runs before cjrv. cjrv is
        // the last call before the optional delete on every teardown path in this class, so keep
        // cjrr ahead of it.
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// Same 20-byte block, 12-byte offset and cjrr-then-cjrv order as ciro, for vb.
    /// </summary>
    internal unsafe static void* cirq(System.Collections.Generic.Nci.vb* self, uint flags)
    {
        System.Collections.Generic.Nci.vb* block = (System.Collections.Generic.Nci.vb*)((byte*)self - 12);
        System.Collections.Generic.Nci.vb* obj = (System.Collections.Generic.Nci.vb*)((byte*)block + 12);
        System.Collections.Generic.Nci.vb* inner = obj;
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// Computes the same 4-byte offset as cire, but inline. cjrv gets self unchanged, and self
    /// minus 4 is both the delete target (12 bytes) and the return value.
    /// </summary>
    internal unsafe static void* cirs(System.Collections.Generic.Nci.cpg* self, uint flags)
    {
        cjrv((NciSupport.NciBaseObject*)self);
        if ((flags & 1u) != 0)
        {
            // The block start is recomputed here rather than stored, and it must match the value
            // returned below.
            delete((byte*)self - 4, 12u);
        }
        return (byte*)self - 4;
    }

    /// <summary>
    /// Identical to cirs, for cph.
    /// </summary>
    internal unsafe static void* ciru(System.Collections.Generic.Nci.cph* self, uint flags)
    {
        cjrv((NciSupport.NciBaseObject*)self);
        if ((flags & 1u) != 0)
        {
            delete((byte*)self - 4, 12u);
        }
        return (byte*)self - 4;
    }

    /// <summary>
    /// Identical to cirs, for cpi.
    /// </summary>
    internal unsafe static void* cirw(System.Collections.Generic.Nci.cpi* self, uint flags)
    {
        cjrv((NciSupport.NciBaseObject*)self);
        if ((flags & 1u) != 0)
        {
            delete((byte*)self - 4, 12u);
        }
        return (byte*)self - 4;
    }

    /// <summary>
    /// Identical to cirs, for cpj.
    /// </summary>
    internal unsafe static void* ciry(System.Collections.Generic.Nci.cpj* self, uint flags)
    {
        cjrv((NciSupport.NciBaseObject*)self);
        if ((flags & 1u) != 0)
        {
            delete((byte*)self - 4, 12u);
        }
        return (byte*)self - 4;
    }

    /// <summary>
    /// SafeBuffer follows the ciro pattern: 12-byte offset, cjrr on self minus 4, then cjrv, then
    /// an optional delete of 20 bytes.
    /// </summary>
    internal unsafe static void* cisa(System.Runtime.InteropServices.Nci.SafeBuffer* self, uint flags)
    {
        System.Runtime.InteropServices.Nci.SafeBuffer* block = (System.Runtime.InteropServices.Nci.SafeBuffer*)((byte*)self - 12);
        System.Runtime.InteropServices.Nci.SafeBuffer* obj = (System.Runtime.InteropServices.Nci.SafeBuffer*)((byte*)block + 12);
        System.Runtime.InteropServices.Nci.SafeBuffer* inner = obj;
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// afx variant of cire: 4-byte offset, 12-byte block, cjrv only.
    /// </summary>
    internal unsafe static void* cisc(System.Collections.Generic.Nci.afx* self, uint flags)
    {
        System.Collections.Generic.Nci.afx* block = (System.Collections.Generic.Nci.afx*)((byte*)self - 4);
        System.Collections.Generic.Nci.afx* obj = block;
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        return block;
    }

    /// <summary>
    /// The object is 8 bytes into a 16-byte block. Unlike ciro, cjrr receives the object pointer
    /// itself rather than one 4 bytes earlier, so cjrr and cjrv both get self, with cjrr first.
    /// Example: self at 408 gives block 400, then cjrr(408), cjrv(408), and delete(400, 16).
    /// </summary>
    internal unsafe static void* cise(System.Reflection.Nci.Binder* self, uint flags)
    {
        System.Reflection.Nci.Binder* block = (System.Reflection.Nci.Binder*)((byte*)self - 8);
        System.Reflection.Nci.Binder* obj = (System.Reflection.Nci.Binder*)((byte*)block + 8);
        System.Reflection.Nci.Binder* inner = obj;
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 16u);
        }
        return block;
    }

    /// <summary>
    /// Same as cise, for ObjectHandle: cjrr and then cjrv on self, with a 16-byte block starting 8
    /// bytes earlier.
    /// </summary>
    internal unsafe static void* cisg(System.Runtime.Remoting.Nci.ObjectHandle* self, uint flags)
    {
        System.Runtime.Remoting.Nci.ObjectHandle* block = (System.Runtime.Remoting.Nci.ObjectHandle*)((byte*)self - 8);
        System.Runtime.Remoting.Nci.ObjectHandle* obj = (System.Runtime.Remoting.Nci.ObjectHandle*)((byte*)block + 8);
        System.Runtime.Remoting.Nci.ObjectHandle* inner = obj;
        cjrr((System.Nci.Object*)inner);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 16u);
        }
        return block;
    }

    /// <summary>
    /// Evidence follows the ciro pattern: cjrr on self minus 4, then cjrv, with a 20-byte block
    /// starting 12 bytes before self.
    /// </summary>
    internal unsafe static void* cisi(System.Security.Policy.Nci.Evidence* self, uint flags)
    {
        System.Security.Policy.Nci.Evidence* block = (System.Security.Policy.Nci.Evidence*)((byte*)self - 12);
        System.Security.Policy.Nci.Evidence* obj = (System.Security.Policy.Nci.Evidence*)((byte*)block + 12);
        System.Security.Policy.Nci.Evidence* inner = obj;
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// ActivationContext follows the ciro pattern: 12-byte offset, cjrr on self minus 4, then cjrv,
    /// and a 20-byte delete.
    /// </summary>
    internal unsafe static void* cisk(System.Nci.ActivationContext* self, uint flags)
    {
        System.Nci.ActivationContext* block = (System.Nci.ActivationContext*)((byte*)self - 12);
        System.Nci.ActivationContext* obj = (System.Nci.ActivationContext*)((byte*)block + 12);
        System.Nci.ActivationContext* inner = obj;
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// TextWriter follows the ciro pattern: 12-byte offset, cjrr on self minus 4, then cjrv, and a
    /// 20-byte delete.
    /// </summary>
    internal unsafe static void* cism(System.IO.Nci.TextWriter* self, uint flags)
    {
        System.IO.Nci.TextWriter* block = (System.IO.Nci.TextWriter*)((byte*)self - 12);
        System.IO.Nci.TextWriter* obj = (System.IO.Nci.TextWriter*)((byte*)block + 12);
        System.IO.Nci.TextWriter* inner = obj;
        cjrr((System.Nci.Object*)((byte*)inner - 4));
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// From here on, the type-specific step is a dedicated routine called on the object pointer
    /// before cjrv; for aca it is ciwg. The layout stays a 12-byte offset in a 20-byte block.
    /// Example: self at 512 gives block 500, and ciwg and cjrv both receive 512.
    /// </summary>
    internal unsafe static void* ciso(System.Nci.aca* self, uint flags)
    {
        System.Nci.aca* block = (System.Nci.aca*)((byte*)self - 12);
        System.Nci.aca* obj = (System.Nci.aca*)((byte*)block + 12);
        // ciwg runs before cjrv, matching the order used with cjrr in the routines above.
        ciwg(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acd pairs with ciwk; otherwise it is the same as ciso. Each method below pairs its type with
    /// a different routine, so swapping calls between methods would run the wrong routine for the
    /// type.
    /// </summary>
    internal unsafe static void* cisq(System.Nci.acd* self, uint flags)
    {
        System.Nci.acd* block = (System.Nci.acd*)((byte*)self - 12);
        System.Nci.acd* obj = (System.Nci.acd*)((byte*)block + 12);
        ciwk(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acg pairs with ciwo, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* ciss(System.Nci.acg* self, uint flags)
    {
        System.Nci.acg* block = (System.Nci.acg*)((byte*)self - 12);
        System.Nci.acg* obj = (System.Nci.acg*)((byte*)block + 12);
        ciwo(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acj pairs with ciws, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cisu(System.Nci.acj* self, uint flags)
    {
        System.Nci.acj* block = (System.Nci.acj*)((byte*)self - 12);
        System.Nci.acj* obj = (System.Nci.acj*)((byte*)block + 12);
        ciws(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acm pairs with ciww, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cisw(System.Nci.acm* self, uint flags)
    {
        System.Nci.acm* block = (System.Nci.acm*)((byte*)self - 12);
        System.Nci.acm* obj = (System.Nci.acm*)((byte*)block + 12);
        ciww(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acp pairs with cixa, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cisy(System.Nci.acp* self, uint flags)
    {
        System.Nci.acp* block = (System.Nci.acp*)((byte*)self - 12);
        System.Nci.acp* obj = (System.Nci.acp*)((byte*)block + 12);
        cixa(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acs pairs with cixe, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cita(System.Nci.acs* self, uint flags)
    {
        System.Nci.acs* block = (System.Nci.acs*)((byte*)self - 12);
        System.Nci.acs* obj = (System.Nci.acs*)((byte*)block + 12);
        cixe(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acv pairs with cixi, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citc(System.Nci.acv* self, uint flags)
    {
        System.Nci.acv* block = (System.Nci.acv*)((byte*)self - 12);
        System.Nci.acv* obj = (System.Nci.acv*)((byte*)block + 12);
        cixi(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// acy pairs with cixm, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cite(System.Nci.acy* self, uint flags)
    {
        System.Nci.acy* block = (System.Nci.acy*)((byte*)self - 12);
        System.Nci.acy* obj = (System.Nci.acy*)((byte*)block + 12);
        cixm(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adb pairs with cixq, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citg(System.Nci.adb* self, uint flags)
    {
        System.Nci.adb* block = (System.Nci.adb*)((byte*)self - 12);
        System.Nci.adb* obj = (System.Nci.adb*)((byte*)block + 12);
        cixq(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adf pairs with cixu, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citi(System.Nci.adf* self, uint flags)
    {
        System.Nci.adf* block = (System.Nci.adf*)((byte*)self - 12);
        System.Nci.adf* obj = (System.Nci.adf*)((byte*)block + 12);
        cixu(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adi pairs with cixy, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citk(System.Nci.adi* self, uint flags)
    {
        System.Nci.adi* block = (System.Nci.adi*)((byte*)self - 12);
        System.Nci.adi* obj = (System.Nci.adi*)((byte*)block + 12);
        cixy(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adl pairs with ciyc, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citm(System.Nci.adl* self, uint flags)
    {
        System.Nci.adl* block = (System.Nci.adl*)((byte*)self - 12);
        System.Nci.adl* obj = (System.Nci.adl*)((byte*)block + 12);
        ciyc(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// ado pairs with ciyg, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cito(System.Nci.ado* self, uint flags)
    {
        System.Nci.ado* block = (System.Nci.ado*)((byte*)self - 12);
        System.Nci.ado* obj = (System.Nci.ado*)((byte*)block + 12);
        ciyg(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adr pairs with ciyk, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citq(System.Nci.adr* self, uint flags)
    {
        System.Nci.adr* block = (System.Nci.adr*)((byte*)self - 12);
        System.Nci.adr* obj = (System.Nci.adr*)((byte*)block + 12);
        ciyk(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adu pairs with ciyo, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* cits(System.Nci.adu* self, uint flags)
    {
        System.Nci.adu* block = (System.Nci.adu*)((byte*)self - 12);
        System.Nci.adu* obj = (System.Nci.adu*)((byte*)block + 12);
        ciyo(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// adx pairs with ciys, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citu(System.Nci.adx* self, uint flags)
    {
        System.Nci.adx* block = (System.Nci.adx*)((byte*)self - 12);
        System.Nci.adx* obj = (System.Nci.adx*)((byte*)block + 12);
        ciys(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aea pairs with ciyw, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citw(System.Nci.aea* self, uint flags)
    {
        System.Nci.aea* block = (System.Nci.aea*)((byte*)self - 12);
        System.Nci.aea* obj = (System.Nci.aea*)((byte*)block + 12);
        ciyw(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aed pairs with ciza, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* citz(System.Nci.aed* self, uint flags)
    {
        System.Nci.aed* block = (System.Nci.aed*)((byte*)self - 12);
        System.Nci.aed* obj = (System.Nci.aed*)((byte*)block + 12);
        ciza(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aeg pairs with cize, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* ciub(System.Nci.aeg* self, uint flags)
    {
        System.Nci.aeg* block = (System.Nci.aeg*)((byte*)self - 12);
        System.Nci.aeg* obj = (System.Nci.aeg*)((byte*)block + 12);
        cize(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aej pairs with cizi, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* ciud(System.Nci.aej* self, uint flags)
    {
        System.Nci.aej* block = (System.Nci.aej*)((byte*)self - 12);
        System.Nci.aej* obj = (System.Nci.aej*)((byte*)block + 12);
        cizi(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aem pairs with cizm, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* ciuf(System.Nci.aem* self, uint flags)
    {
        System.Nci.aem* block = (System.Nci.aem*)((byte*)self - 12);
        System.Nci.aem* obj = (System.Nci.aem*)((byte*)block + 12);
        cizm(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aep pairs with cizq, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* ciuh(System.Nci.aep* self, uint flags)
    {
        System.Nci.aep* block = (System.Nci.aep*)((byte*)self - 12);
        System.Nci.aep* obj = (System.Nci.aep*)((byte*)block + 12);
        cizq(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aes pairs with cizu, using the same 12-byte offset and 20-byte block.
    /// </summary>
    internal unsafe static void* ciuj(System.Nci.aes* self, uint flags)
    {
        System.Nci.aes* block = (System.Nci.aes*)((byte*)self - 12);
        System.Nci.aes* obj = (System.Nci.aes*)((byte*)block + 12);
        cizu(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// aev pairs with cizy. This is the last of the per-type routines, with the same 12-byte offset
    /// and 20-byte block.
    /// </summary>
    internal unsafe static void* ciul(System.Nci.aev* self, uint flags)
    {
        System.Nci.aev* block = (System.Nci.aev*)((byte*)self - 12);
        System.Nci.aev* obj = (System.Nci.aev*)((byte*)block + 12);
        cizy(obj);
        cjrv((NciSupport.NciBaseObject*)obj);
        if ((flags & 1u) != 0)
        {
            delete(block, 20u);
        }
        return block;
    }

    /// <summary>
    /// Clears the byte at offset 4 (the fifth byte) of the object, the same byte that cjap tests.
    /// The pairs below repeat this setter and test for each type from avv down to auy, always at
    /// offset 4.
    /// </summary>
    internal unsafe static void cjao(NciSupport.avw* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjap(NciSupport.avw* self)
    {
        // Any non-zero byte counts as true, so a stored 1 or 255 both read as set. MarshalAs U1
        // hands the result to native callers as a single byte.
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// Setter for avv. After it runs, cjar returns false until some other code writes a non-zero
    /// value to that byte.
    /// </summary>
    internal unsafe static void cjaq(NciSupport.avv* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjar(NciSupport.avv* self)
    {
        // Tests the same offset-4 byte that cjaq clears.
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avu: clears offset 4, which is read back by cjat.
    /// </summary>
    internal unsafe static void cjas(NciSupport.avu* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjat(NciSupport.avu* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avt: clears offset 4, which is read back by cjav.
    /// </summary>
    internal unsafe static void cjau(NciSupport.avt* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjav(NciSupport.avt* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avs: clears offset 4, which is read back by cjax.
    /// </summary>
    internal unsafe static void cjaw(NciSupport.avs* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjax(NciSupport.avs* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avr: clears offset 4, which is read back by cjaz.
    /// </summary>
    internal unsafe static void cjay(NciSupport.avr* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjaz(NciSupport.avr* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avq: clears offset 4, which is read back by cjbb.
    /// </summary>
    internal unsafe static void cjba(NciSupport.avq* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbb(NciSupport.avq* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avp: clears offset 4, which is read back by cjbd.
    /// </summary>
    internal unsafe static void cjbc(NciSupport.avp* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbd(NciSupport.avp* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avo: clears offset 4, which is read back by cjbf.
    /// </summary>
    internal unsafe static void cjbe(NciSupport.avo* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbf(NciSupport.avo* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avn: clears offset 4, which is read back by cjbh.
    /// </summary>
    internal unsafe static void cjbg(NciSupport.avn* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbh(NciSupport.avn* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avm: clears offset 4, which is read back by cjbj.
    /// </summary>
    internal unsafe static void cjbi(NciSupport.avm* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbj(NciSupport.avm* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avl: clears offset 4, which is read back by cjbl.
    /// </summary>
    internal unsafe static void cjbk(NciSupport.avl* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbl(NciSupport.avl* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avk: clears offset 4, which is read back by cjbn.
    /// </summary>
    internal unsafe static void cjbm(NciSupport.avk* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbn(NciSupport.avk* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avj: clears offset 4, which is read back by cjbp.
    /// </summary>
    internal unsafe static void cjbo(NciSupport.avj* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbp(NciSupport.avj* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avi: clears offset 4, which is read back by cjbr.
    /// </summary>
    internal unsafe static void cjbq(NciSupport.avi* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbr(NciSupport.avi* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avh: clears offset 4, which is read back by cjbt.
    /// </summary>
    internal unsafe static void cjbs(NciSupport.avh* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbt(NciSupport.avh* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avg: clears offset 4, which is read back by cjbv.
    /// </summary>
    internal unsafe static void cjbu(NciSupport.avg* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbv(NciSupport.avg* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avf: clears offset 4, which is read back by cjbx.
    /// </summary>
    internal unsafe static void cjbw(NciSupport.avf* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbx(NciSupport.avf* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// ave: clears offset 4, which is read back by cjbz.
    /// </summary>
    internal unsafe static void cjby(NciSupport.ave* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjbz(NciSupport.ave* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avd: clears offset 4, which is read back by cjcb.
    /// </summary>
    internal unsafe static void cjca(NciSupport.avd* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjcb(NciSupport.avd* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avc: clears offset 4, which is read back by cjcd.
    /// </summary>
    internal unsafe static void cjcc(NciSupport.avc* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjcd(NciSupport.avc* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// avb: clears offset 4, which is read back by cjcf.
    /// </summary>
    internal unsafe static void cjce(NciSupport.avb* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjcf(NciSupport.avb* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// ava: clears offset 4, which is read back by cjch.
    /// </summary>
    internal unsafe static void cjcg(NciSupport.ava* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjch(NciSupport.ava* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// auz: clears offset 4, which is read back by cjcj.
    /// </summary>
    internal unsafe static void cjci(NciSupport.auz* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjcj(NciSupport.auz* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// auy: clears offset 4, which is read back by cjcl. This is the last of the flag pairs.
    /// </summary>
    internal unsafe static void cjck(NciSupport.auy* self)
    {
        *((byte*)self + 4) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cjcl(NciSupport.auy* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// Placement form that ignores cbElements and the bg tag argument and returns pPlaceholder
    /// unchanged. The object is therefore built in storage the caller supplies, and nothing is
    /// allocated here.
    /// </summary>
    internal unsafe static void* @new(uint cbElements, void* pPlaceholder, bg.__clr_placement_new_t _)
    {
        return pPlaceholder;
    }

    /// <summary>
    /// Three-argument overload that forwards to the four-argument cjdo with the last argument fixed
    /// to true, so callers of this form cannot pass false there.
    /// </summary>
    internal unsafe static void cjdo(NciSupport.NciBaseObject* pPtr, object managedObject, [MarshalAs(UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        cjdo(pPtr, managedObject, hasNcsFinalizer, true);
    }

    /// <summary>
    /// Unlike the routines above, no offset is applied: cxp's block starts at self and is 8 bytes
    /// long. cjrv runs first, and with bit 0 of flags set, delete receives (self, 8). self is
    /// returned in both cases.
    /// </summary>
    internal unsafe static void* cjdq(NciSupport.cxp* self, uint flags)
    {
        cjrv((NciSupport.NciBaseObject*)self);
        if ((flags & 1u) != 0)
        {
            delete(self, 8u);
        }
        return self;
    }

    /// <summary>
    /// Returns the element count of the ToolStripItem array that cjdp yields for this object, so an
    /// empty array gives 0. If cjdp returns null or anything other than a ToolStripItem[], the as
    /// cast gives null and reading Length throws NullReferenceException.
    /// </summary>
    internal unsafe static int cjdt(NciSupport.cxp* self)
    {
        return (cjdp((NciSupport.NciBaseObject*)self) as ToolStripItem[]).Length;
    }

    /// <summary>
    /// Same as the bg placement new, but chosen by the bh tag type; it returns pPlaceholder
    /// untouched and ignores cbElements.
    /// </summary>
    internal unsafe static void* @new(uint cbElements, void* pPlaceholder, bh.__clr_placement_new_t _)
    {
        return pPlaceholder;
    }

    /// <summary>
    /// Matching placement delete for the bh tag. Its body is empty, so nothing is released and the
    /// storage stays with whoever supplied pPlaceholder.
    /// </summary>
    internal unsafe static void delete(void* pPlaceholder, void* pObject, bh.__clr_placement_new_t _)
    {
    }

    /// <summary>
    /// Like cjdo, this forwards to the four-argument cjdx with the last argument fixed to true.
    /// </summary>
    internal unsafe static void cjdx(NciSupport.NciBaseObject* pPtr, object managedObject, [MarshalAs(UnmanagedType.U1)] bool hasNcsFinalizer)
    {
        cjdx(pPtr, managedObject, hasNcsFinalizer, true);
    }

    /// <summary>
    /// ji variant of cire: the block starts 4 bytes before self and is 12 bytes long, and cjrv runs
    /// on self before the optional delete.
    /// </summary>
    internal unsafe static void* cjdz(System.Collections.Generic.Nci.ji* self, uint flags)
    {
        System.Collections.Generic.Nci.ji* block = (System.Collections.Generic.Nci.ji*)((byte*)self - 4);
        System.Collections.Generic.Nci.ji* obj = block;
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        return block;
    }

    /// <summary>
    /// jj variant of cire, with the same 4-byte offset, 12-byte block, bit-0 delete and block-start
    /// return value.
    /// </summary>
    internal unsafe static void* cjeb(System.Collections.Generic.Nci.jj* self, uint flags)
    {
        System.Collections.Generic.Nci.jj* block = (System.Collections.Generic.Nci.jj*)((byte*)self - 4);
        System.Collections.Generic.Nci.jj* obj = block;
        cjrv((NciSupport.NciBaseObject*)((byte*)obj + 4));
        if ((flags & 1u) != 0)
        {
            delete(block, 12u);
        }
        return block;
    }
}
