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
    /// <summary>
    /// Assigns count chars from source to text in the ln layout (see Construct(ln*)): inline
    /// below 16 chars with capacity 15, else a heap block of count + 1 bytes whose address is
    /// stored at offset 4 with capacity count. The old heap text is deleted once the chars are
    /// copied, so source may lie inside it.
    /// </summary>
    public unsafe static ln* b(ln* text, sbyte* source, uint count)
    {
        int oldText = *(int*)((nint)text + 4);
        uint oldCapacity = (uint)(*(int*)((nint)text + 24));
        sbyte* chars;
        uint capacity;
        if (count < 16)
        {
            chars = (sbyte*)((nint)text + 4);
            capacity = 15;
        }
        else
        {
            chars = (sbyte*)AllocateBlock(count + 1);
            capacity = count;
        }
        MemCopy(chars, source, count);
        *(sbyte*)((nint)chars + (int)count) = 0;
        if ((uint)16 <= oldCapacity)
        {
            Delete((void*)oldText);
        }
        if (count >= 16)
        {
            *(int*)((nint)text + 4) = (int)chars;
        }
        *(int*)((nint)text + 20) = (int)count;
        *(int*)((nint)text + 24) = (int)capacity;
        return text;
    }
    /// <summary>
    /// Assigns at most count chars of other from start on; 0xFFFFFFFF takes them all.
    /// </summary>
    public unsafe static ln* b(ln* text, ln* other, uint start, uint count)
    {
        uint available = (uint)(*(int*)((nint)other + 20)) - start;
        if (count > available)
        {
            count = available;
        }
        return b(text, (sbyte*)((nint)GetText(other) + (int)start), count);
    }
    /// <summary>
    /// The text at offset 16 (see GetText(dg*)) is released as Destroy(ln*) does.
    /// </summary>
    public unsafe static void a(dg* instance)
    {
        Destroy((ln*)((nint)instance + 16));
    }
    /// <summary>
    /// akg and alp release word lists of 4- and 8-byte elements: the block at offset 4 is zeroed
    /// over ByteSize bytes and deleted, then the block and the count at offset 8 are cleared.
    /// </summary>
    public unsafe static void akg(ff* list)
    {
        Clear((byte*)*(int*)((nint)list + 4), ByteSize(list));
        Delete((void*)*(int*)((nint)list + 4));
        *(int*)((nint)list + 4) = 0;
        *(int*)((nint)list + 8) = 0;
    }
    public unsafe static void alp(lk* list)
    {
        Clear((byte*)*(int*)((nint)list + 4), ByteSize(list));
        Delete((void*)*(int*)((nint)list + 4));
        *(int*)((nint)list + 4) = 0;
        *(int*)((nint)list + 8) = 0;
    }
    /// <summary>
    /// Zeroes the block at offset 4 over the byte count at offset 8, so its contents do not
    /// outlive it once Destroy(ft*) deletes it.
    /// </summary>
    public unsafe static void aos(ft* buffer)
    {
        Clear((byte*)*(int*)((nint)buffer + 4), (uint)(*(int*)((nint)buffer + 8)));
    }
    private unsafe static void Clear(byte* block, uint count)
    {
        uint index = 0;
        while (index < count)
        {
            *(byte*)((nint)block + (int)index) = 0;
            index = index + 1;
        }
    }
    /// <summary>
    /// Gives Resize(cr*) a block of size bytes for data: data itself when the sizes match, else a
    /// new block that keeps the first min(oldSize, size) bytes when preserve is set, with the old
    /// block deleted.
    /// </summary>
    public unsafe static int a(kp* buffer, int data, uint oldSize, uint size, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        if (oldSize == size)
        {
            return data;
        }
        void* block = AllocateBlock(size);
        if (preserve)
        {
            MemCopy(block, (void*)data, oldSize < size ? oldSize : size);
        }
        Delete((void*)data);
        return (int)block;
    }
    /// <summary>
    /// Reverses the chars from first up to last, swapping from both ends inwards; the tag picks
    /// this random-access form.
    /// </summary>
    public unsafe static void a(ln.b first, ln.b last, eo tag)
    {
        sbyte* low = (sbyte*)*(int*)&first;
        sbyte* high = (sbyte*)*(int*)&last;
        while (low < high)
        {
            high = high - 1;
            sbyte swapped = *low;
            *low = *high;
            *high = swapped;
            low = low + 1;
        }
    }
    /// <summary>
    /// Fills a parameter entry: name at offset 4, flag at 8, a cleared used byte at 9, a copy of
    /// info at 12 and a copy of the factory's entry at 36, where GetAddress(k8*) finds it.
    /// </summary>
    public unsafe static void a(k8* result, eg* factory, sbyte* name, lh* info, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        *(int*)((nint)result + 4) = (int)name;
        *(sbyte*)((nint)result + 8) = (sbyte)(flag ? 1 : 0);
        *(sbyte*)((nint)result + 9) = 0;
        *(lh*)((nint)result + 12) = *info;
        *GetAddress(result) = *GetAddress(factory);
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
