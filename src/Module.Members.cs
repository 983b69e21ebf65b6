using System;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// The number of hash types, one per item of HashTypeConfigForm.
    /// </summary>
    public const uint CS_FILE_NUM_TYPE = 28;
    /// <summary>
    /// Parameters of ComputeCrcAugmented and ComputeCrcDirect: of is the polynomial 0x1021 with
    /// the x^12 and x^5 terms of Update(ushort*), mr its top bit 0x8000 and oo the 16-bit mask.
    /// nz is the direct start 0xFFFF, as in ResetCrc16A, and ku (0x84CF) is the augmented start
    /// that 16 zero rounds turn into nz, so both routines agree. lu and me reflect the input
    /// bytes and the result when non-zero.
    /// </summary>
    public static uint of = 4129;
    public static uint mr = 32768;
    public static uint oo = 65535;
    public static uint nz = 65535;
    public static uint ku = 33999;
    public static uint lu = 0;
    public static uint me = 0;
    public unsafe static ln* b(ln* text, sbyte* source, uint count)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static ln* b(ln* text, ln* other, uint start, uint count)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static void a(dg* instance)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static void akg(ff* list)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static void alp(lk* list)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static void aos(ft* buffer)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static int a(kp* buffer, int data, uint oldSize, uint size, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        throw new NotImplementedException("issue 3");
    }
    public static void a(ln.b first, ln.b last, eo tag)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static void a(k8* result, eg* factory, sbyte* name, lh* info, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        throw new NotImplementedException("issue 3");
    }
    public unsafe static void b(na* state, byte* block, uint bits)
    {
        throw new NotImplementedException("issue 5");
    }
    /// <summary>
    /// Nothing that these types hold is known, so, as in Destroy(h9*) and Destroy(ag*), there is
    /// nothing to release or build.
    /// </summary>
    public unsafe static void a(oj* instance)
    {
    }
    public unsafe static void a(ks* instance)
    {
    }
    public unsafe static void a(a* instance)
    {
    }
    public unsafe static void alb(j3* instance)
    {
    }
    public unsafe static void a(bk* instance)
    {
    }
    public unsafe static void b(@is* instance)
    {
    }
    public unsafe static void a(b8* instance)
    {
    }
}
