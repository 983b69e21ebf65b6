using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// The number of hash types, one per item of HashTypeConfigForm.
    /// </summary>
    public const uint CS_FILE_NUM_TYPE = 28;
    /// <summary>
    /// Parameters of ComputeCrcAugmented and ComputeCrcDirect: the polynomial 0x1021 with the x^12
    /// and x^5 terms of Update(ushort*), its top bit 0x8000 and the 16-bit mask. The direct start
    /// is 0xFFFF, as in ResetCrc16A, and the augmented start (0x84CF) is the value that 16 zero
    /// rounds turn into it, so both routines agree. The input bytes and the result are reflected
    /// when CrcReflectInput and CrcReflectOutput are non-zero.
    /// </summary>
    public static uint CrcPolynomial = 4129;
    public static uint CrcTopBit = 32768;
    public static uint CrcMask = 65535;
    public static uint CrcDirectStart = 65535;
    public static uint CrcAugmentedStart = 33999;
    public static uint CrcReflectInput = 0;
    public static uint CrcReflectOutput = 0;
    /// <summary>
    /// Assigns count chars from source to text in the NativeString layout (see
    /// Construct(NativeString*)): inline below 16 chars with capacity 15, else a heap block of
    /// count + 1 bytes whose address is stored at offset 4 with capacity count. The old heap text
    /// is deleted once the chars are copied, so source may lie inside it.
    /// </summary>
    public unsafe static NativeString* Assign(NativeString* text, sbyte* source, uint count)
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
            *(int*)((nint)text + 4) = (int)chars;
        }
        MemCopy(chars, source, count);
        *(sbyte*)((nint)chars + (int)count) = 0;
        if ((uint)16 <= oldCapacity)
        {
            Delete((void*)oldText);
        }
        *(int*)((nint)text + 20) = (int)count;
        *(int*)((nint)text + 24) = (int)capacity;
        return text;
    }
    /// <summary>
    /// Assigns at most count chars of other from start on; 0xFFFFFFFF takes them all.
    /// </summary>
    public unsafe static NativeString* Assign(NativeString* text, NativeString* other, uint start, uint count)
    {
        uint available = (uint)(*(int*)((nint)other + 20)) - start;
        if (count > available)
        {
            count = available;
        }
        return Assign(text, (sbyte*)((nint)GetText(other) + (int)start), count);
    }
    /// <summary>
    /// The text at offset 16 (see GetText(dg*)) is released as Destroy(NativeString*) does.
    /// </summary>
    public unsafe static void Destroy(dg* instance)
    {
        Destroy((NativeString*)((nint)instance + 16));
    }
    /// <summary>
    /// Destroy(UIntBlock*) and Destroy(ULongBlock*) release word lists of 4- and 8-byte elements:
    /// the block at offset 4 is zeroed over ByteSize bytes and deleted, then the block and the
    /// count at offset 8 are cleared.
    /// </summary>
    public unsafe static void Destroy(UIntBlock* list)
    {
        ReleaseWords((nint)list, ByteSize(list));
    }
    public unsafe static void Destroy(ULongBlock* list)
    {
        ReleaseWords((nint)list, ByteSize(list));
    }
    private unsafe static void ReleaseWords(nint list, uint byteSize)
    {
        Clear((byte*)*(int*)(list + 4), byteSize);
        Delete((void*)*(int*)(list + 4));
        *(int*)(list + 4) = 0;
        *(int*)(list + 8) = 0;
    }
    /// <summary>
    /// Zeroes the block at offset 4 over the byte count at offset 8, so its contents do not
    /// outlive it once Destroy(ByteBlock*) deletes it.
    /// </summary>
    public unsafe static void Clear(ByteBlock* buffer)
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
    public unsafe static int Reallocate(kp* buffer, int data, uint oldSize, uint size, [MarshalAs(UnmanagedType.U1)] bool preserve)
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
    public unsafe static void Reverse(NativeString.Iterator first, NativeString.Iterator last, eo tag)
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
    [SpecialName]
    public unsafe static void Construct(k8* result, eg* factory, sbyte* name, lh* info, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        *(int*)((nint)result + 4) = (int)name;
        *(sbyte*)((nint)result + 8) = (sbyte)(flag ? 1 : 0);
        *(sbyte*)((nint)result + 9) = 0;
        *(lh*)((nint)result + 12) = *info;
        *GetAddress(result) = *GetAddress(factory);
    }
    /// <summary>
    /// One step of GOST R 34.11-94 on a 32-byte block, in GostState's layout: sum[8] words at 0,
    /// hash[8] at 32, len[8] at 64, the partial block at 96 and its count at 128 (see
    /// Update(GostState*)). The block's little-endian words are added into sum with carry, the hash
    /// is compressed with the block, and bits is added to the 64-bit count in len.
    /// </summary>
    public unsafe static void HashBlock(GostState* state, byte* block, uint bits)
    {
        ulong carry = 0;
        int index = 0;
        do
        {
            carry = carry + (uint)(*(int*)((nint)state + index * 4)) + (uint)(*(int*)((nint)block + index * 4));
            *(int*)((nint)state + index * 4) = (int)carry;
            carry = carry >> 32;
            index = index + 1;
        } while (index < 8);
        Compress((uint*)((nint)state + 32), (uint*)block);
        *(ulong*)((nint)state + 64) = *(ulong*)((nint)state + 64) + bits;
    }
    /// <summary>
    /// The S-boxes of the standard's test parameters: row n substitutes nibble n, the lowest first.
    /// </summary>
    private static readonly byte[] GostBoxes =
    {
        4, 10, 9, 2, 13, 8, 0, 14, 6, 11, 1, 12, 7, 15, 5, 3,
        14, 11, 4, 12, 6, 13, 15, 10, 2, 3, 8, 1, 0, 7, 5, 9,
        5, 8, 1, 13, 10, 3, 4, 2, 14, 15, 12, 7, 6, 0, 9, 11,
        7, 13, 10, 1, 0, 8, 9, 15, 14, 4, 6, 12, 11, 2, 5, 3,
        6, 12, 7, 1, 5, 15, 13, 8, 4, 10, 9, 14, 0, 3, 11, 2,
        4, 11, 10, 0, 7, 2, 1, 13, 3, 6, 8, 5, 9, 12, 15, 14,
        13, 11, 4, 1, 3, 15, 5, 9, 0, 10, 14, 7, 6, 8, 2, 12,
        1, 15, 13, 0, 5, 7, 10, 4, 9, 2, 3, 14, 6, 11, 8, 12
    };
    /// <summary>
    /// The GOST R 34.11-94 compression of hash with a 256-bit block, both as little-endian words.
    /// Four keys are made from hash and block, each 64-bit quarter of hash is encrypted with GOST
    /// 28147-89 under its key, and the result is mixed with block and hash by the shift register.
    /// </summary>
    public unsafe static void Compress(uint* hash, uint* block)
    {
        uint* u = stackalloc uint[8];
        uint* v = stackalloc uint[8];
        byte* key = stackalloc byte[32];
        ushort* mixed = stackalloc ushort[16];
        int index;
        for (index = 0; index < 8; index++)
        {
            u[index] = hash[index];
            v[index] = block[index];
        }
        int step = 0;
        while (true)
        {
            // The key is P(U ^ V): byte i + 4k takes byte 8i + k.
            for (index = 0; index < 32; index++)
            {
                int source = (index & 3) * 8 + (index >> 2);
                key[index] = (byte)(((byte*)u)[source] ^ ((byte*)v)[source]);
            }
            uint n1 = hash[step * 2];
            uint n2 = hash[step * 2 + 1];
            for (index = 0; index < 32; index++)
            {
                uint sum = n1 + ((uint*)key)[index < 24 ? index & 7 : 7 - (index & 7)];
                uint substituted = 0;
                for (int nibble = 0; nibble < 8; nibble++)
                {
                    substituted = substituted | (uint)GostBoxes[nibble * 16 + (int)((sum >> nibble * 4) & 15)] << nibble * 4;
                }
                uint next = (substituted << 11 | substituted >> 21) ^ n2;
                n2 = n1;
                n1 = next;
            }
            ((uint*)mixed)[step * 2] = n2;
            ((uint*)mixed)[step * 2 + 1] = n1;
            if (step == 3)
            {
                break;
            }
            // U = A(U) ^ C and V = A(A(V)), where only the third key's C is non-zero.
            GostA(u);
            if (step == 1)
            {
                u[0] = u[0] ^ 4278255360;
                u[1] = u[1] ^ 4278255360;
                u[2] = u[2] ^ 16711935;
                u[3] = u[3] ^ 16711935;
                u[4] = u[4] ^ 16776960;
                u[5] = u[5] ^ 4278190335;
                u[6] = u[6] ^ 255;
                u[7] = u[7] ^ 4278255615;
            }
            GostA(v);
            GostA(v);
            step = step + 1;
        }
        // hash = psi^61(hash ^ psi(block ^ psi^12(S))).
        for (index = 0; index < 12; index++)
        {
            GostPsi(mixed);
        }
        for (index = 0; index < 16; index++)
        {
            mixed[index] = (ushort)(mixed[index] ^ ((ushort*)block)[index]);
        }
        GostPsi(mixed);
        for (index = 0; index < 16; index++)
        {
            mixed[index] = (ushort)(mixed[index] ^ ((ushort*)hash)[index]);
        }
        for (index = 0; index < 61; index++)
        {
            GostPsi(mixed);
        }
        for (index = 0; index < 8; index++)
        {
            hash[index] = ((uint*)mixed)[index];
        }
    }
    /// <summary>
    /// A(y4 || y3 || y2 || y1) = (y1 ^ y2) || y4 || y3 || y2, on 64-bit parts, y1 the lowest.
    /// </summary>
    private unsafe static void GostA(uint* y)
    {
        uint low = y[0] ^ y[2];
        uint high = y[1] ^ y[3];
        for (int index = 0; index < 6; index++)
        {
            y[index] = y[index + 2];
        }
        y[6] = low;
        y[7] = high;
    }
    /// <summary>
    /// psi(y16 || ... || y1) = (y1 ^ y2 ^ y3 ^ y4 ^ y13 ^ y16) || y16 || ... || y2, on 16-bit parts.
    /// </summary>
    private unsafe static void GostPsi(ushort* y)
    {
        ushort top = (ushort)(y[0] ^ y[1] ^ y[2] ^ y[3] ^ y[12] ^ y[15]);
        for (int index = 0; index < 15; index++)
        {
            y[index] = y[index + 1];
        }
        y[15] = top;
    }
    /// <summary>
    /// Nothing that these types hold is known, so, as in Destroy(h9*) and Destroy(ag*), there is
    /// nothing to release or build.
    /// </summary>
    public unsafe static void Destroy(oj* instance)
    {
    }
    public unsafe static void Destroy(ks* instance)
    {
    }
    public unsafe static void Destroy(a* instance)
    {
    }
    public unsafe static void Destroy(j3* instance)
    {
    }
    public unsafe static void Destroy(bk* instance)
    {
    }
    public unsafe static void Destroy(PanamaHasher* instance)
    {
    }
    [SpecialName]
    public unsafe static void Construct(b8* instance)
    {
    }
}
