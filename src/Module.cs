/*
 * Binds C runtime and Crypto++ routines and adds managed helpers that work directly on raw memory:
 * several CRC and running-sum checksums, a 32-byte block buffer in front of HashBlock, byte-order
 * swaps, and a text type that keeps short strings inline. Objects are plain memory addressed by
 * fixed byte offsets, and pointers stored inside them are read and written as 32-bit ints. Hasher
 * wrappers hold a state pointer at offset 24: Reset fills that state through an imported InitState
 * routine, and ReadResult passes it to the matching imported Transform routine. Type-specific
 * Construct and Destroy overloads cast the pointer and forward to a base overload, so each base
 * layout sits at the start of the derived object. Many stream, source, settings and traits members
 * return fixed values without reading their arguments.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

internal partial class Module
{
    /// <summary>
    /// Bound to the C runtime strlen. The count stops at the first zero byte and does not include
    /// it, so "abc" gives 3. Construct(NativeString*, sbyte*) and Assign(NativeString*, sbyte*) use
    /// it to size their copy, so their source must be zero-terminated.
    /// </summary>
    [DllImport("msvcrt", EntryPoint = "strlen")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint StrLen(sbyte* text);
    /// <summary>
    /// Releases a heap block. NativeString heap text, ByteBlock storage, erased tree nodes and
    /// heap-held NativeString objects are freed through this import.
    /// </summary>
    [DllImport("crtheap")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Delete(void* memory);
    /// <summary>
    /// Bound to the C runtime memcpy, which copies count bytes from source to destination and
    /// returns destination. The C standard leaves overlapping ranges undefined.
    /// </summary>
    [DllImport("msvcrt", EntryPoint = "memcpy")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* MemCopy(void* destination, void* source, uint count);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Destroy(j6* instance);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern j6* Construct(j6* instance, int value);
    /// <summary>
    /// Bound by mangled name to the constructor of the Crypto++ Algorithm class. Its bool argument
    /// selects whether the library's self-test status is checked. Construct(dd*) and Construct(np*)
    /// reach it with opposite flag values.
    /// </summary>
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9AlgorithmC2Eb")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern Algorithm* Construct(Algorithm* instance, bool flag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* ScanText(sbyte* text);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* FindText(sbyte* text);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* ConvertText(sbyte* text);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int CloseFile(kd* file);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint ReadFile(void* buffer, uint size, uint count, kd* file);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern kd* OpenFile(sbyte* path, sbyte* mode);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern ag* Construct(ag* instance);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Free(void* memory);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* Allocate(uint size);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Assign(aw* target, Algorithm* source, uint count);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern cc* Construct(cc* instance, dd* source);
    /// <summary>
    /// Bound by mangled name to the Crypto++ MD4 InitState, which writes the algorithm's starting
    /// chaining values into state. The InitChecksum imports that follow bind in the same way to the
    /// InitState functions of MD5, SHA-1, SHA-256, SHA-512, SHA-384, Tiger, the RIPEMD family and
    /// Whirlpool. The hasher Reset methods call them.
    /// </summary>
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP5Weak13MD49InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum16A(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP5Weak13MD59InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum16B(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP4SHA19InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum20A(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6SHA2569InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum32A(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6SHA5129InitStateEPm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum64A(ulong* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6SHA3849InitStateEPm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum48(ulong* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP5Tiger9InitStateEPm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum24(ulong* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD1609InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum20B(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD3209InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum40(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD1289InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum16C(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD2569InitStateEPj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum32B(uint* state);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9Whirlpool9InitStateEPm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void InitChecksum64B(ulong* state);
    /// <summary>
    /// Feeds length bytes into the hasher object. Every HandleData overload calls it right after
    /// Assign, with the handler cast to c4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Update(c4* hasher, byte* data, uint length);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Attach(cc* instance, dd* source);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern j3* Construct(j3* instance);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Notify(void* target, int code);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Register(void* target, go* handler);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int Compare(void* first, void* second);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int GetStatus();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int Release(void* target);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int Dispatch(void* target, void* packet, int flags, void* context);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Enter(eh* guard);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Leave(eh* guard);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Advance(hx* iterator);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern og* Construct(og* instance, dd* first, uint start, uint count, dd* second);
    /// <summary>
    /// The underlying read, with a final complete flag. Read passes false and ReadFully passes
    /// true, and both forward their other arguments unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint Read(p* stream, byte* buffer, uint length, int timeout, bool peek, bool complete);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern lp* Construct(lp* instance, uint count, uint value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern hx* Construct(hx* instance, hx* other);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern hx* Construct(hx* instance);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool IsEnabled();
    [DllImport("crtheap")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* AllocateBlock(uint size);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int CompareText(kr* first, kr* second);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int Compare(kr* first, kr* second);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern sbyte* GetText(kr* text);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint Insert(dd* settings, dd* key, uint* index, NativeString* value, bool replace);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint Insert(dd* settings, dd* key, NativeString* value, bool replace);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Copy(a* target, ja* source);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int* GetErrorNumber();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Copy(h9* target, ja* source);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Copy(f* target, ja* source);
    /// <summary>
    /// Bound by mangled name to the Crypto++ Panama Reset. Reset(PanamaHasher*) reaches it through
    /// the Panama object embedded at offset 36.
    /// </summary>
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6PanamaINS_10EnumToTypeINS_9ByteOrderELi0EEEE5ResetEv")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Reset(Panama* hasher);
    /// <summary>
    /// Bound by mangled name to the Crypto++ Panama Iterate function. ReadResult(PanamaHasher*)
    /// calls it with a count of 1 and only the first pointer set.
    /// </summary>
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6PanamaINS_10EnumToTypeINS_9ByteOrderELi0EEEE7IterateEmPKjPhPKhNS_18KeystreamOperationE")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadResult(Panama* hasher, uint count, uint* first, uint* second, uint* third);
    /// <summary>
    /// Bound by mangled name to the Crypto++ MD4 Transform. This import and the ReadChecksum
    /// imports after it bind to the Transform functions of the algorithms the InitChecksum imports
    /// cover. Each hasher's ReadResult passes its state pointer first and result second.
    /// </summary>
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP5Weak13MD49TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum16A(uint* state, uint* result);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Fill(UIntBlock* list, uint count, byte value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Reserve(np* buffer, uint size);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP5Weak13MD59TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum16B(uint* state, uint* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP4SHA19TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum20A(uint* state, uint* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6SHA2569TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum32A(uint* state, uint* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6SHA5129TransformEPmPKm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksumWide(ulong* state, ulong* result);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Fill(ULongBlock* list, uint count, byte value);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD1289TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum16C(uint* state, uint* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD2569TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum32B(uint* state, uint* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD3209TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum40(uint* state, uint* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP5Tiger9TransformEPmPKm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum24(ulong* state, ulong* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9Whirlpool9TransformEPmPKm")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum64B(ulong* state, ulong* result);
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP9RIPEMD1609TransformEPjPKj")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReadChecksum20B(uint* state, uint* result);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void Attach(l6* instance, dd* source);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint CopyText(sbyte* destination, sbyte* source, uint count);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static uint GetResultCode();
    /// <summary>
    /// Starts the register at 0xFFFF. The unchecked cast stores 65535 through a short as -1, which
    /// has the same 16 bits.
    /// </summary>
    public unsafe static void ResetCrc16A(ushort* crc)
    {
        *(short*)crc = unchecked((short)65535);
    }
    /// <summary>
    /// Complements all 16 bits of the register, so 0x1234 becomes 0xEDCB.
    /// </summary>
    public unsafe static void FinishCrc16A(ushort* crc)
    {
        *(short*)crc = (short)(~*crc);
    }
    /// <summary>
    /// Same start value as ResetCrc16A, 0xFFFF.
    /// </summary>
    public unsafe static void ResetCrc16B(ushort* crc)
    {
        *(short*)crc = unchecked((short)65535);
    }
    /// <summary>
    /// Byte-at-a-time 16-bit CRC update that uses only shifts and XORs, with no lookup table. The
    /// register lives in *crc between calls, so a message can be fed in several pieces. With length
    /// 0 the register is left unchanged.
    /// </summary>
    public unsafe static void Update(ushort* crc, byte* data, uint length)
    {
        uint index = 0;
        if (0 < length)
        {
            do
            {
                ushort shifted;
                ushort folded;
                ushort mixed;
                ushort swapped;
                // Trace for register 0xFFFF and input byte 0x31: swapped is 0xFFFF, mixed is
                // 0xFFCE, folded is 0xFFC2 and shifted is 0xDFC2. The last step XORs in 0xC2 << 5,
                // which is 0x1840, giving 0xC782.
                ushort current = *crc;
                // Swaps the register's two bytes, so 0x1234 becomes 0x3412. The swapped value is
                // written back before the input byte is mixed in.
                swapped = (ushort)(current << 8 | ((uint)current >> 8));
                *crc = swapped;
                // XORs the next input byte into the low byte of the swapped register. The high
                // byte is unchanged by this step.
                mixed = (ushort)((uint)(*(byte*)((int)index + (nint)data)) ^ swapped);
                // XORs the upper nibble of the low byte down into the lower nibble. The mask 240
                // keeps only bits 4 to 7 before the shift.
                folded = (ushort)((uint)(ushort)(mixed & 240) >> 4 ^ mixed);
                // Moves the low nibble up into bits 12 to 15. The ushort cast drops everything
                // shifted above bit 15.
                shifted = (ushort)(unchecked(folded << 12) ^ folded);
                *(short*)crc = (short)((shifted & 255) << 5 ^ shifted);
                // index runs from 0 to length - 1. The outer check keeps a length of 0 out of the
                // do-while.
                index = index + 1;
            } while (index < length);
        }
    }
    public unsafe static void FinishCrc16B(ushort* crc)
    {
        *(short*)crc = (short)(~*crc);
    }
    /// <summary>
    /// Reverses the order of the lowest bits bits of value and drops every higher bit. Reflect(3,
    /// 4) reads bit 3 down to bit 0 and gives 12, turning 0011 into 1100. C# takes the shift count
    /// modulo 32, so bits 0 behaves like 32 and reverses the whole word, and bits 33 behaves like
    /// 1.
    /// </summary>
    public static uint Reflect(uint value, int bits)
    {
        uint sourceBit;
        uint result;
        uint targetBit = 1;
        result = 0;
        // sourceBit starts at the highest bit to read and moves down, while targetBit starts at
        // bit 0 and moves up. Each set bit therefore lands at its mirrored position.
        sourceBit = 1u << bits - 1;
        if (sourceBit != 0)
        {
            do
            {
                if ((sourceBit & value) != 0)
                {
                    result = result | targetBit;
                }
                targetBit = targetBit * 2;
                sourceBit = sourceBit >> 1;
            } while (sourceBit != 0);
        }
        return result;
    }
    /// <summary>
    /// Bit-at-a-time CRC in the augmented form. Each message bit is shifted into the bottom of crc,
    /// and the bit selected by CrcTopBit before the shift decides whether CrcPolynomial is XORed
    /// in. The 16 zero rounds and the 16-bit output reversal tie this routine to a 16-bit register.
    /// With length 0 the start value still goes through the 16 zero rounds.
    /// </summary>
    public unsafe static uint ComputeCrcAugmented(byte* data, uint length)
    {
        uint crc = CrcAugmentedStart;
        uint outBit;
        uint inBit;
        uint sourceBit;
        uint reversed;
        uint targetBit;
        uint zeroRounds;
        if (0U < length)
        {
            uint reflectedByte;
            uint byteBit;
            uint current;
            uint remaining = length;
            do
            {
                // Reads one byte and advances the local copy of data, so the caller's pointer does
                // not move. The byte count lives in remaining.
                current = *data;
                data = data + 1;
                // When CrcReflectInput is non-zero each byte is bit-reversed before use, so its
                // lowest bit enters first. 0x01 becomes 0x80 and 0x03 becomes 0xC0.
                if (CrcReflectInput != 0)
                {
                    byteBit = 1;
                    reflectedByte = 0;
                    sourceBit = 128;
                    do
                    {
                        if ((sourceBit & current) != 0)
                        {
                            reflectedByte = reflectedByte | byteBit;
                        }
                        byteBit = byteBit * 2;
                        sourceBit = sourceBit >> 1;
                    } while (sourceBit != 0);
                    current = reflectedByte;
                }
                // Message bits are shifted in from 0x80 down to 0x01, most significant first,
                // after any reflection above.
                inBit = 128;
                do
                {
                    // The bit is captured before the shift, because the shift moves it away from
                    // the position CrcTopBit tests.
                    uint carry = CrcTopBit & crc;
                    // crc is not trimmed after each shift. Bits above the register width stay in
                    // crc until the final reversal or the final AND with CrcMask.
                    crc = crc * 2;
                    // The message bit enters at bit 0 of the freshly shifted register. The
                    // polynomial XOR below depends only on the bit captured in carry.
                    if ((inBit & current) != 0)
                    {
                        crc = crc | 1;
                    }
                    if (carry != 0)
                    {
                        crc = crc ^ CrcPolynomial;
                    }
                    inBit = inBit >> 1;
                } while (inBit != 0);
                // remaining counts bytes, so the loop runs exactly length times.
                remaining = remaining - 1;
            } while (remaining > 0);
        }
        // Each zero round is a message step whose input bit is 0: shift, then XOR CrcPolynomial if
        // the tested bit was set. The 16 rounds carry the last message bits all the way through a
        // 16-bit register.
        zeroRounds = 16;
        do
        {
            uint overflow = CrcTopBit & crc;
            crc = crc * 2;
            if (overflow != 0)
            {
                crc = crc ^ CrcPolynomial;
            }
            zeroRounds = zeroRounds - 1;
        } while (zeroRounds > 0);
        // When CrcReflectOutput is non-zero the low 16 bits of crc are reversed, and any bits above
        // bit 15 are dropped here. 0x0001 becomes 0x8000 and 0x00F0 becomes 0x0F00.
        if (CrcReflectOutput != 0)
        {
            targetBit = 1;
            reversed = 0;
            outBit = 32768;
            do
            {
                if ((outBit & crc) != 0)
                {
                    reversed = reversed | targetBit;
                }
                targetBit = targetBit * 2;
                outBit = outBit >> 1;
            } while (outBit != 0);
            crc = reversed;
        }
        // The AND with CrcMask comes after the reversal, so it applies to the reversed value.
        return CrcMask & crc;
    }
    /// <summary>
    /// Bit-at-a-time CRC in the direct form. Each message bit is XORed with the bit selected by
    /// CrcTopBit as that bit leaves the register, so no zero rounds are needed afterwards. On the
    /// same data it matches ComputeCrcAugmented only when CrcDirectStart equals CrcAugmentedStart
    /// already advanced through 16 zero rounds. With length 0 the result is CrcDirectStart after
    /// the optional reversal and the AND with CrcMask.
    /// </summary>
    public unsafe static uint ComputeCrcDirect(byte* data, uint length)
    {
        uint crc = CrcDirectStart;
        uint outBit;
        uint inBit;
        uint sourceBit;
        uint reversed;
        uint targetBit;
        if (0U < length)
        {
            uint feedback;
            uint reflectedByte;
            uint byteBit;
            uint current;
            uint remaining = length;
            do
            {
                current = *data;
                data = data + 1;
                // Uses the same optional per-byte reversal as ComputeCrcAugmented, controlled by
                // the same CrcReflectInput field.
                if (CrcReflectInput != 0)
                {
                    byteBit = 1;
                    reflectedByte = 0;
                    sourceBit = 128;
                    do
                    {
                        if ((sourceBit & current) != 0)
                        {
                            reflectedByte = reflectedByte | byteBit;
                        }
                        byteBit = byteBit * 2;
                        sourceBit = sourceBit >> 1;
                    } while (sourceBit != 0);
                    current = reflectedByte;
                }
                // Bits are taken from 0x80 down to 0x01. Unlike the augmented form, no message bit
                // is ORed into the register; the message bit only decides the feedback.
                inBit = 128;
                do
                {
                    // feedback starts as the bit about to leave the register, and a set input bit
                    // flips it. So CrcPolynomial applies when exactly one of the two bits is set.
                    feedback = CrcTopBit & crc;
                    crc = crc * 2;
                    if ((inBit & current) != 0)
                    {
                        feedback = feedback ^ CrcTopBit;
                    }
                    if (feedback != 0)
                    {
                        crc = crc ^ CrcPolynomial;
                    }
                    inBit = inBit >> 1;
                } while (inBit != 0);
                // One full byte of eight bits has been consumed. The loop ends after length bytes,
                // and no trailing rounds follow.
                remaining = remaining - 1;
            } while (remaining > 0);
        }
        // Same optional 16-bit reversal as in ComputeCrcAugmented. Bits above bit 15 of crc are
        // discarded when it runs.
        if (CrcReflectOutput != 0)
        {
            targetBit = 1;
            reversed = 0;
            outBit = 32768;
            do
            {
                if ((outBit & crc) != 0)
                {
                    reversed = reversed | targetBit;
                }
                targetBit = targetBit * 2;
                outBit = outBit >> 1;
            } while (outBit != 0);
            crc = reversed;
        }
        // As in the augmented form, the mask comes after the reversal. With CrcReflectOutput zero,
        // bits above the register width are removed only by this AND.
        return CrcMask & crc;
    }
    /// <summary>
    /// Same 0xFFFF start value as the other 16-bit resets.
    /// </summary>
    public unsafe static void ResetCrc16C(ushort* crc)
    {
        *(short*)crc = unchecked((short)65535);
    }
    /// <summary>
    /// Complements all 16 bits, as FinishCrc16A and FinishCrc16B do.
    /// </summary>
    public unsafe static void FinishCrc16C(ushort* crc)
    {
        *(short*)crc = (short)(~*crc);
    }
    /// <summary>
    /// Sets all 32 bits, 0xFFFFFFFF, through an int write of -1.
    /// </summary>
    public unsafe static void ResetCrc32(uint* crc)
    {
        *(int*)crc = -1;
    }
    /// <summary>
    /// Complements all 32 bits, so 0xFFFFFFFF becomes 0 and 0 becomes 0xFFFFFFFF.
    /// </summary>
    public unsafe static void FinishCrc32(uint* crc)
    {
        *(int*)crc = ~*(int*)crc;
    }
    /// <summary>
    /// Clears the two 32-bit accumulators at offsets 4 and 8. The first four bytes of the state are
    /// not touched.
    /// </summary>
    public unsafe static void Reset(GHashState* hash)
    {
        *(int*)((nint)hash + 4) = 0;
        *(int*)((nint)hash + 8) = 0;
    }
    /// <summary>
    /// Runs two multiply-add accumulators over the same bytes. The one at offset 4 multiplies by 9
    /// and the one at offset 8 by 33, and each then adds the byte as an unsigned value from 0 to
    /// 255. After Reset, bytes 1 then 2 give 1 then 11 at offset 4, and 1 then 35 at offset 8. Both
    /// values carry over between calls, so data can be fed in pieces.
    /// </summary>
    public unsafe static void Update(GHashState* hash, byte* data, uint length)
    {
        uint index = 0;
        if (0 < length)
        {
            do
            {
                *(int*)((nint)hash + 4) = *(int*)((nint)hash + 4) * 9 + *(byte*)((nint)data + (int)index);
                *(int*)((nint)hash + 8) = *(int*)((nint)hash + 8) * 33 + *(byte*)((nint)data + (int)index);
                index = index + 1;
            } while (index < length);
        }
    }
    /// <summary>
    /// Buffers input into 32-byte blocks and hands each full block to HashBlock with a size
    /// argument of 256. The partial block lives in the 32 bytes at offset 96 and its fill count at
    /// offset 128. Both persist between calls.
    /// </summary>
    public unsafe static void Update(GostState* state, byte* data, uint length)
    {
        uint offset;
        // count is the number of bytes already buffered, from 0 to 32.
        uint count = (uint)(*(int*)((nint)state + 128));
        offset = 0;
        while (count < 32)
        {
            // Input ran out before the buffer filled, so the new count is saved and nothing is
            // hashed. With length 0 and a count below 32, the method returns at once.
            if (offset >= length)
            {
                *(int*)((nint)state + 128) = (int)count;
                return;
            }
            *(byte*)((nint)state + (int)count + 96) = *(byte*)((int)offset + (nint)data);
            count = count + 1;
            offset = offset + 1;
        }
        // The buffer is full at this point, either completed from data or already full on entry,
        // and it is hashed before more data is taken. A count of 30 plus 2 new bytes fills the
        // buffer, and it is hashed on this same call.
        HashBlock(state, (byte*)((nint)state + 96), 256u);
        uint next;
        uint end = offset + 32;
        // A block is hashed straight from data only while its end, offset + 32, is strictly below
        // length. A whole block that ends exactly at length is copied into the buffer instead,
        // with count 32, and the next call hashes it on entry.
        if (end < length)
        {
            next = end;
            // blockBase is data minus 32. blockBase + next, with next = offset + 32, therefore
            // addresses data + offset, the start of the current block.
            byte* blockBase = (byte*)((nint)data - 32);
            do
            {
                HashBlock(state, (byte*)((nint)blockBase + (int)next), 256u);
                offset = offset + 32;
                next = next + 32;
            } while (next < length);
        }
        // Trace from count 0 with 70 bytes: the first 32 fill the buffer and are hashed, bytes 32
        // to 63 are hashed from data, and the last 6 are copied here, leaving count 6. With 64
        // bytes the second 32 are copied instead, leaving count 32.
        count = 0;
        if (offset < length)
        {
            do
            {
                *(byte*)((nint)state + 96 + (int)count) = *(byte*)((int)offset + (nint)data);
                count = count + 1;
                offset = offset + 1;
            } while (offset < length);
        }
        *(int*)((nint)state + 128) = (int)count;
    }
    /// <summary>
    /// The text inside owner starts at offset 12 and uses the NativeString layout. The capacity at
    /// +24 chooses between the inline bytes at +4 and the pointer stored there.
    /// </summary>
    public unsafe static sbyte* GetText(d4* owner)
    {
        d4* text = (d4*)((nint)owner + 12);
        nint result;
        // Capacity 15, the empty state, returns the inline address text + 4. Capacity 31 returns
        // the heap pointer stored at text + 4.
        if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
        {
            result = *(int*)((nint)text + 4);
        }
        else
        {
            result = (nint)text + 4;
        }
        return (sbyte*)result;
    }
    public unsafe static sbyte* GetText(dg* owner)
    {
        // Same NativeString layout and capacity test as GetText(d4*), but the text starts at
        // offset 16 of owner instead of 12.
        dg* text = (dg*)((nint)owner + 16);
        nint result;
        if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
        {
            result = *(int*)((nint)text + 4);
        }
        else
        {
            result = (nint)text + 4;
        }
        return (sbyte*)result;
    }
    /// <summary>
    /// o, av, mc, ja.a, dd.a and several other types below are destroyed as dg after a cast, so
    /// their dg part starts at offset 0.
    /// </summary>
    public unsafe static void Destroy(o* instance)
    {
        Destroy((dg*)instance);
    }
    public unsafe static void Destroy(av* instance)
    {
        Destroy((dg*)instance);
    }
    public unsafe static void Destroy(mc* instance)
    {
        Destroy((dg*)instance);
    }
    public unsafe static void Destroy(ja.a* instance)
    {
        Destroy((dg*)instance);
    }
    /// <summary>
    /// Always returns false without reading any argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Matches(cn* instance, sbyte* name, kr* key, void* context)
    {
        return false;
    }
    /// <summary>
    /// Always reports no data: *size is set to 0 and null is returned. size must point to writable
    /// memory.
    /// </summary>
    public unsafe static byte* GetData(np* buffer, uint* size)
    {
        *(int*)size = 0;
        return null;
    }
    /// <summary>
    /// Always reports 0 bytes available.
    /// </summary>
    public unsafe static uint Available(np* buffer)
    {
        return 0;
    }
    /// <summary>
    /// Alignment and MinimumSize both return the fixed value 1.
    /// </summary>
    public unsafe static uint Alignment(np* buffer)
    {
        return 1;
    }
    public unsafe static uint MinimumSize(np* buffer)
    {
        return 1;
    }
    /// <summary>
    /// dd is set up only through the Algorithm constructor and returned for chaining.
    /// </summary>
    [SpecialName]
    public unsafe static dd* Construct(dd* instance)
    {
        // dd is built as an Algorithm with the flag false; Construct(np*) builds np the same way
        // with true.
        Construct((Algorithm*)instance, false);
        return instance;
    }
    /// <summary>
    /// Same as GetData(np*): *size becomes 0 and null is returned.
    /// </summary>
    public unsafe static byte* GetData(dd* source, uint* size)
    {
        *(int*)size = 0;
        return null;
    }
    /// <summary>
    /// The dd members from here to Next return fixed values. IsOpen is false, Open fails for either
    /// create value, Seek ignores position, Position and Length are 0, IsEndOfData and HasError are
    /// false, and Next is null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool IsOpen(dd* source)
    {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Open(dd* source, [MarshalAs(UnmanagedType.U1)] bool create)
    {
        return false;
    }
    public unsafe static void Seek(dd* source, int position)
    {
    }
    public unsafe static int Position(dd* source)
    {
        return 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool IsEndOfData(dd* source)
    {
        return false;
    }
    public unsafe static uint Length(dd* source)
    {
        return 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool HasError(dd* source)
    {
        return false;
    }
    public unsafe static dd* Next(dd* source)
    {
        return null;
    }
    public unsafe static void Destroy(dd.a* instance)
    {
        Destroy((dg*)instance);
    }
    /// <summary>
    /// Reverses the four bytes of value. Trace for 0x11223344: rotatedRight is 0x44112233 and
    /// rotatedLeft is 0x22334411. Their XOR masked with 16711935 keeps bytes 0 and 2, giving
    /// 0x00220022, and XOR with rotatedRight gives 0x44332211.
    /// </summary>
    public static uint SwapBytes(uint value)
    {
        uint rotatedRight = value >> 8 | value << 24;
        uint rotatedLeft = value << 8 | value >> 24;
        return (rotatedLeft ^ rotatedRight) & 16711935 ^ rotatedRight;
    }
    /// <summary>
    /// Swaps the bytes of each 32-bit half with the same rotate-and-mask steps, then exchanges the
    /// halves. 0x0102030405060708 becomes 0x0807060504030201, with the swapped low half shifted
    /// into the high 32 bits.
    /// </summary>
    public static ulong SwapBytes(ulong value)
    {
        uint low = (uint)value;
        uint lowRight = low >> 8 | low << 24;
        uint lowLeft = low << 8 | low >> 24;
        uint high = (uint)(value >> 32);
        uint highRight = high >> 8 | high << 24;
        uint highLeft = high << 8 | high >> 24;
        return (ulong)((lowLeft ^ lowRight) & 16711935 ^ lowRight) << 32 | (highLeft ^ highRight) & 16711935 ^ highRight;
    }
    /// <summary>
    /// Builds the bj part with value -1, then clears the byte at offset 12, so a new je reads as
    /// empty in IsEmpty.
    /// </summary>
    [SpecialName]
    public unsafe static je* Construct(je* entry)
    {
        Construct((bj*)entry, -1);
        *(sbyte*)((nint)entry + 12) = 0;
        return entry;
    }
    /// <summary>
    /// Returns 1 when the byte at offset 12 is 0 and 0 for any other value.
    /// </summary>
    public unsafe static uint IsEmpty(je* entry)
    {
        int empty;
        if (*(byte*)((nint)entry + 12) == 0)
        {
            empty = 1;
        }
        else
        {
            empty = 0;
        }
        return (uint)empty;
    }
    /// <summary>
    /// Writes 0 to *index and returns 0. settings, key, value and replace are not read.
    /// </summary>
    public unsafe static uint Insert(d7* settings, dd* key, uint* index, NativeString* value, [MarshalAs(UnmanagedType.U1)] bool replace)
    {
        *(int*)index = 0;
        return 0;
    }
    /// <summary>
    /// Returns 0 and, unlike the overload above, leaves index untouched.
    /// </summary>
    public unsafe static uint Insert(d7* settings, dd* key, uint* index, uint position, NativeString* value, [MarshalAs(UnmanagedType.U1)] bool replace)
    {
        return 0;
    }
    /// <summary>
    /// Fixed value 4, the same element size as UIntBlock.
    /// </summary>
    public unsafe static uint ElementSize(b8* list)
    {
        return 4;
    }
    /// <summary>
    /// np is set up only through the Algorithm constructor with the flag true, then returned for
    /// chaining.
    /// </summary>
    [SpecialName]
    public unsafe static np* Construct(np* instance)
    {
        Construct((Algorithm*)instance, true);
        return instance;
    }
    public unsafe static void Destroy(b8* instance)
    {
    }
    public unsafe static void Destroy(g0* instance)
    {
        // The text at offset 4 uses the NativeString layout. It is released and reset to the empty
        // inline state in the same way as Destroy(NativeString*).
        g0* text = (g0*)((nint)instance + 4);
        if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
        {
            Delete((void*)*(int*)((nint)text + 4));
        }
        *(int*)((nint)text + 24) = 15;
        *(int*)((nint)text + 20) = 0;
        *(sbyte*)((nint)text + 4) = 0;
    }
    /// <summary>
    /// d7 builds on dd, and gs builds on d7, so a gs reaches Construct(Algorithm*, false) through
    /// both steps.
    /// </summary>
    [SpecialName]
    public unsafe static d7* Construct(d7* instance)
    {
        Construct((dd*)instance);
        return instance;
    }
    /// <summary>
    /// lp, ga and a0 are released through the UIntBlock overload, so their UIntBlock part starts at
    /// offset 0.
    /// </summary>
    public unsafe static void Destroy(lp* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(ga* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(a0* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    [SpecialName]
    public unsafe static h6* Construct(h6* instance)
    {
        Construct((dd*)instance);
        return instance;
    }
    public unsafe static void Destroy(f0.a* instance)
    {
        Destroy((dg*)instance);
    }
    /// <summary>
    /// IsValid, IsReady and IsSupported always return true for cc without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool IsValid(cc* instance)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool IsReady(cc* instance)
    {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool IsSupported(cc* instance)
    {
        return true;
    }
    /// <summary>
    /// Non-completing read: forwards every argument and passes complete as false.
    /// </summary>
    public unsafe static uint Read(p* stream, byte* buffer, uint length, int timeout, [MarshalAs(UnmanagedType.U1)] bool peek)
    {
        return Read(stream, buffer, length, timeout, peek, false);
    }
    /// <summary>
    /// Same as Read above, except that complete is true.
    /// </summary>
    public unsafe static uint ReadFully(p* stream, byte* buffer, uint length, int timeout, [MarshalAs(UnmanagedType.U1)] bool peek)
    {
        return Read(stream, buffer, length, timeout, peek, true);
    }
    /// <summary>
    /// SetAddress, SetName and Close do nothing, and Write returns 0 without reading buffer.
    /// </summary>
    public unsafe static void SetAddress(p* stream, ja* address)
    {
    }
    public unsafe static void SetName(p* stream, byte* name)
    {
    }
    public unsafe static void Close(p* stream)
    {
    }
    public unsafe static int Write(p* stream, byte* buffer, uint length)
    {
        return 0;
    }
    public unsafe static void SetName(ke* instance, byte* name)
    {
    }
    /// <summary>
    /// Builds the d7 part, which in turn builds dd and then the Algorithm base with the flag false.
    /// </summary>
    [SpecialName]
    public unsafe static gs* Construct(gs* instance)
    {
        Construct((d7*)instance);
        return instance;
    }
    /// <summary>
    /// at is destroyed through oj after a cast.
    /// </summary>
    public unsafe static void Destroy(at* instance)
    {
        Destroy((oj*)instance);
    }
    /// <summary>
    /// h9 and cn have empty bodies, so destroying them releases nothing here.
    /// </summary>
    public unsafe static void Destroy(h9* instance)
    {
    }
    public unsafe static void Destroy(cn* instance)
    {
    }
    /// <summary>
    /// c is destroyed through ks, and c9 through a.
    /// </summary>
    public unsafe static void Destroy(c* instance)
    {
        Destroy((ks*)instance);
    }
    public unsafe static void Destroy(c9* instance)
    {
        Destroy((a*)instance);
    }
    /// <summary>
    /// mo, gf, i2 and jj use the UIntBlock overload, while jc and d3 use ULongBlock. Nothing
    /// further happens after the forwarded call.
    /// </summary>
    public unsafe static void Destroy(mo* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(gf* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(i2* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(jj* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(jc* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(d3* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(d6* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(h7* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(bq* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(r* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(gj* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(kj* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    /// <summary>
    /// ag has an empty body, so nothing is released.
    /// </summary>
    public unsafe static void Destroy(ag* instance)
    {
    }
    public unsafe static void Destroy(js* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(fe* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(cq* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(h1* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    /// <summary>
    /// l7 is destroyed through j3.
    /// </summary>
    public unsafe static void Destroy(l7* instance)
    {
        Destroy((j3*)instance);
    }
    public unsafe static void Destroy(bc* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(ob* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(g8* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(ca* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(cb* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(k3* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(mx* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    /// <summary>
    /// fo is destroyed as a PanamaHasher.
    /// </summary>
    public unsafe static void Destroy(fo* instance)
    {
        Destroy((PanamaHasher*)instance);
    }
    public unsafe static void Destroy(gd* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(ee* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    /// <summary>
    /// Hashers whose InitChecksum import takes uint* state (MD4, MD5, SHA-1, SHA-256 and the RIPEMD
    /// family) are destroyed through UIntBlock. Those taking ulong* (SHA-384, SHA-512, Tiger and
    /// Whirlpool) go through ULongBlock.
    /// </summary>
    public unsafe static void Destroy(Md4Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Md5Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Sha1Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Sha256Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Sha384Hasher* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(Sha512Hasher* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(Ripemd128Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Ripemd256Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Ripemd320Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(TigerHasher* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(WhirlpoolHasher* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(b0* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(Ripemd160Hasher* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(bz* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(nq* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(it* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(n7* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(ny* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(oa* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(gv* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(lt* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(ed* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(cm* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(gi* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(ad* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(nj* instance)
    {
        Destroy((UIntBlock*)instance);
    }
    public unsafe static void Destroy(jr* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    public unsafe static void Destroy(au* instance)
    {
        Destroy((ULongBlock*)instance);
    }
    /// <summary>
    /// NativeString keeps short text inline. The int at offset 24 is the capacity and the int at
    /// offset 20 is the length. Below capacity 16, the characters sit in the 16 bytes from offset
    /// 4. From 16 up, offset 4 holds a pointer to heap text, read as a 32-bit int, so this layout
    /// assumes 4-byte pointers. Capacity 15, length 0 and a zero first byte form the empty state:
    /// 15 characters plus the terminator fill the 16 inline bytes.
    /// </summary>
    [SpecialName]
    public unsafe static NativeString* Construct(NativeString* text)
    {
        *(int*)((nint)text + 24) = 15;
        *(int*)((nint)text + 20) = 0;
        *(sbyte*)((nint)text + 4) = 0;
        return text;
    }
    [SpecialName]
    public unsafe static NativeString* Construct(NativeString* text, NativeString* other)
    {
        *(int*)((nint)text + 24) = 15;
        *(int*)((nint)text + 20) = 0;
        *(sbyte*)((nint)text + 4) = 0;
        // The empty state is set first, so text is already a valid empty string when Assign
        // receives it. Assign is given 0 and 0xFFFFFFFF as start and count.
        Assign(text, other, 0, unchecked((uint)(-1)));
        return text;
    }
    [SpecialName]
    public unsafe static NativeString* Construct(NativeString* text, sbyte* source)
    {
        *(int*)((nint)text + 24) = 15;
        *(int*)((nint)text + 20) = 0;
        *(sbyte*)((nint)text + 4) = 0;
        // The string is already set empty before StrLen and Assign run, so Assign starts from a
        // valid empty state.
        uint length = StrLen(source);
        Assign(text, source, length);
        return text;
    }
    /// <summary>
    /// Heap text exists only at capacity 16 or more, so only then is the pointer at offset 4
    /// deleted. Resetting to the empty state afterwards means a second Destroy finds capacity 15
    /// and deletes nothing.
    /// </summary>
    public unsafe static void Destroy(NativeString* text)
    {
        if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
        {
            Delete((void*)*(int*)((nint)text + 4));
        }
        *(int*)((nint)text + 24) = 15;
        *(int*)((nint)text + 20) = 0;
        *(sbyte*)((nint)text + 4) = 0;
    }
    /// <summary>
    /// Builds the h6 part, which builds dd, then stores value at offset 8. GetValue and SetValue
    /// read and write that same int.
    /// </summary>
    [SpecialName]
    public unsafe static bj* Construct(bj* holder, int value)
    {
        Construct((h6*)holder);
        *(int*)((nint)holder + 8) = value;
        return holder;
    }
    public unsafe static void SetValue(bj* holder, int value)
    {
        *(int*)((nint)holder + 8) = value;
    }
    public unsafe static int GetValue(bj* holder)
    {
        return *(int*)((nint)holder + 8);
    }
    /// <summary>
    /// Execute for h6, gs, cx, c6, ej and bp always returns false without reading its flags.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Execute(h6* instance, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
    {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Execute(gs* instance, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
    {
        return false;
    }
    /// <summary>
    /// Element count at offset 8 times 8, the ElementSize of ULongBlock. 5 elements give 40 bytes.
    /// The result wraps from 2^29 elements up.
    /// </summary>
    public unsafe static uint ByteSize(ULongBlock* list)
    {
        return (uint)(*(int*)((nint)list + 8) << 3);
    }
    /// <summary>
    /// Fixed 8 bytes per element. ByteSize(ULongBlock*) applies the same factor as a shift by 3.
    /// </summary>
    public unsafe static uint ElementSize(ULongBlock* list)
    {
        return 8;
    }
    /// <summary>
    /// Element count at offset 8 times 4, the ElementSize of UIntBlock. 5 elements give 20 bytes.
    /// The result wraps from 2^30 elements up.
    /// </summary>
    public unsafe static uint ByteSize(UIntBlock* list)
    {
        return (uint)(*(int*)((nint)list + 8) << 2);
    }
    /// <summary>
    /// Fixed 4 bytes per element. ByteSize(UIntBlock*) applies the same factor as a shift by 2.
    /// </summary>
    public unsafe static uint ElementSize(UIntBlock* list)
    {
        return 4;
    }
    /// <summary>
    /// Each BitWidth returns a fixed value equal to the digest size in bytes of the algorithm its
    /// Reset and ReadResult use. MD4 gives 16, SHA-1 gives 20 and SHA-512 gives 64.
    /// </summary>
    public unsafe static uint BitWidth(Md4Hasher* hasher)
    {
        return 16;
    }
    /// <summary>
    /// The int at offset 24 is the address of the state words, read as a 32-bit pointer. The hasher
    /// object itself is not passed on.
    /// </summary>
    public unsafe static void ReadResult(Md4Hasher* hasher, uint* result)
    {
        ReadChecksum16A((uint*)*(int*)((nint)hasher + 24), result);
    }
    /// <summary>
    /// Refills the state at that same pointer with the MD4 starting values, so Reset and ReadResult
    /// work on one shared state block.
    /// </summary>
    public unsafe static void Reset(Md4Hasher* hasher)
    {
        InitChecksum16A((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Md5Hasher* hasher)
    {
        return 16;
    }
    /// <summary>
    /// MD5 form of the same pattern: state pointer from offset 24, result through ReadChecksum16B.
    /// </summary>
    public unsafe static void ReadResult(Md5Hasher* hasher, uint* result)
    {
        ReadChecksum16B((uint*)*(int*)((nint)hasher + 24), result);
    }
    /// <summary>
    /// Resets the MD5 state at the offset-24 pointer through InitChecksum16B.
    /// </summary>
    public unsafe static void Reset(Md5Hasher* hasher)
    {
        InitChecksum16B((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Sha1Hasher* hasher)
    {
        return 20;
    }
    public unsafe static void ReadResult(Sha1Hasher* hasher, uint* result)
    {
        // SHA-1 state from offset 24, read through ReadChecksum20A.
        ReadChecksum20A((uint*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Sha1Hasher* hasher)
    {
        // Resets the SHA-1 state through InitChecksum20A.
        InitChecksum20A((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Sha256Hasher* hasher)
    {
        return 32;
    }
    public unsafe static void ReadResult(Sha256Hasher* hasher, uint* result)
    {
        // SHA-256 state from offset 24, read through ReadChecksum32A.
        ReadChecksum32A((uint*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Sha256Hasher* hasher)
    {
        // Resets the SHA-256 state through InitChecksum32A.
        InitChecksum32A((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Sha512Hasher* hasher)
    {
        return 64;
    }
    /// <summary>
    /// Sha512Hasher and Sha384Hasher both read through ReadChecksumWide. They differ only in their
    /// init routine and in the width BitWidth reports, 64 against 48.
    /// </summary>
    public unsafe static void ReadResult(Sha512Hasher* hasher, ulong* result)
    {
        ReadChecksumWide((ulong*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Sha512Hasher* hasher)
    {
        // Loads the SHA-512 starting values. Sha384Hasher shares the read routine but not this
        // one.
        InitChecksum64A((ulong*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Sha384Hasher* hasher)
    {
        return 48;
    }
    public unsafe static void ReadResult(Sha384Hasher* hasher, ulong* result)
    {
        ReadChecksumWide((ulong*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Sha384Hasher* hasher)
    {
        // Loads the SHA-384 starting values through InitChecksum48 into the same kind of ulong
        // state.
        InitChecksum48((ulong*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(TigerHasher* hasher)
    {
        return 24;
    }
    /// <summary>
    /// TigerHasher reports 24 bits but reads into a ulong, like the wider hashers.
    /// </summary>
    public unsafe static void ReadResult(TigerHasher* hasher, ulong* result)
    {
        ReadChecksum24((ulong*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(TigerHasher* hasher)
    {
        // Loads the Tiger starting values into the ulong state that the offset-24 pointer
        // addresses.
        InitChecksum24((ulong*)*(int*)((nint)hasher + 24));
    }
    /// <summary>
    /// Clear runs before the block at offset 4 is deleted. The field is cleared after Delete so it
    /// does not keep the freed address.
    /// </summary>
    public unsafe static void Destroy(ByteBlock* buffer)
    {
        Clear(buffer);
        Delete((void*)*(int*)((nint)buffer + 4));
        *(int*)((nint)buffer + 4) = 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Execute(cx* instance, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
    {
        return false;
    }
    public unsafe static uint BitWidth(Ripemd160Hasher* hasher)
    {
        return 20;
    }
    public unsafe static void ReadResult(Ripemd160Hasher* hasher, uint* result)
    {
        // RIPEMD-160 state from offset 24, read through ReadChecksum20B.
        ReadChecksum20B((uint*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Ripemd160Hasher* hasher)
    {
        // Resets the RIPEMD-160 state through InitChecksum20B.
        InitChecksum20B((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Ripemd320Hasher* hasher)
    {
        return 40;
    }
    public unsafe static void ReadResult(Ripemd320Hasher* hasher, uint* result)
    {
        // RIPEMD-320 state from offset 24, read through ReadChecksum40.
        ReadChecksum40((uint*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Ripemd320Hasher* hasher)
    {
        // Resets the RIPEMD-320 state through InitChecksum40.
        InitChecksum40((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Ripemd128Hasher* hasher)
    {
        return 16;
    }
    public unsafe static void ReadResult(Ripemd128Hasher* hasher, uint* result)
    {
        // RIPEMD-128 state from offset 24, read through ReadChecksum16C.
        ReadChecksum16C((uint*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Ripemd128Hasher* hasher)
    {
        // Resets the RIPEMD-128 state through InitChecksum16C.
        InitChecksum16C((uint*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(Ripemd256Hasher* hasher)
    {
        return 32;
    }
    public unsafe static void ReadResult(Ripemd256Hasher* hasher, uint* result)
    {
        // RIPEMD-256 state from offset 24, read through ReadChecksum32B.
        ReadChecksum32B((uint*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(Ripemd256Hasher* hasher)
    {
        // Resets the RIPEMD-256 state through InitChecksum32B.
        InitChecksum32B((uint*)*(int*)((nint)hasher + 24));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Execute(c6* instance, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
    {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Execute(ej* instance, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
    {
        return false;
    }
    /// <summary>
    /// Always returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool IsFinished(ej* instance)
    {
        return false;
    }
    /// <summary>
    /// Returns the address of the ja embedded at offset 36, not a pointer stored there. at and k8
    /// use offset 36, and the other GetAddress overloads use 16.
    /// </summary>
    public unsafe static ja* GetAddress(at* instance)
    {
        return (ja*)((nint)instance + 36);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Execute(bp* instance, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
    {
        return false;
    }
    /// <summary>
    /// Returns the address of the ja embedded at offset 16, as the overloads that follow do for
    /// their types.
    /// </summary>
    public unsafe static ja* GetAddress(jl* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(c7* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(fk* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(lo* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(e0* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(i1* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(mh* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(eg* instance)
    {
        return (ja*)((nint)instance + 16);
    }
    public unsafe static ja* GetAddress(k8* instance)
    {
        return (ja*)((nint)instance + 36);
    }
    public unsafe static uint BitWidth(WhirlpoolHasher* hasher)
    {
        return 64;
    }
    public unsafe static void ReadResult(WhirlpoolHasher* hasher, ulong* result)
    {
        // Whirlpool state from offset 24, read through ReadChecksum64B into a ulong result.
        ReadChecksum64B((ulong*)*(int*)((nint)hasher + 24), result);
    }
    public unsafe static void Reset(WhirlpoolHasher* hasher)
    {
        // Resets the Whirlpool state through InitChecksum64B.
        InitChecksum64B((ulong*)*(int*)((nint)hasher + 24));
    }
    public unsafe static uint BitWidth(PanamaHasher* hasher)
    {
        // 32 is the Panama digest size in bytes.
        return 32;
    }
    public unsafe static void Reset(PanamaHasher* hasher)
    {
        // Unlike the other hashers, Panama's state is embedded at offset 36 rather than reached
        // through a stored pointer.
        Reset((Panama*)((nint)hasher + 36));
    }
    public unsafe static void ReadResult(PanamaHasher* hasher, uint* result)
    {
        // Asks Iterate for a count of 1, with result as the first pointer and the other two null.
        ReadResult((Panama*)((nint)hasher + 36), 1, result, null, null);
    }
    /// <summary>
    /// Returns the address of the np embedded at offset 196. In every type with these four
    /// accessors, GetLastBuffer reads the pointer word 4 bytes before the GetState offset, here 192
    /// against 196.
    /// </summary>
    public unsafe static np* GetState(gy* hasher)
    {
        return (np*)((nint)hasher + 196);
    }
    public unsafe static byte* GetFirstBuffer(gy* hasher)
    {
        // Reads the 32-bit pointer stored at offset 84. Offsets 84 and 160 recur in most of these
        // types, while le, e1 and fi use 148 and 288, and hd uses 52 and 96.
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(gy* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(gy* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 192);
    }
    /// <summary>
    /// Every traits type below returns the same constants: minimum 0, maximum 0xFFFFFFFF, radix 16
    /// and width 4.
    /// </summary>
    public unsafe static uint Minimum(oi* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(oi* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(oi* traits)
    {
        return 16;
    }
    /// <summary>
    /// No uint exceeds 4294967295, so the else branch runs for every input and the value comes back
    /// unchanged. 0xFFFFFFFF passes through int -1 and returns as 0xFFFFFFFF. Every Clamp overload
    /// below behaves the same way.
    /// </summary>
    public unsafe static uint Clamp(oi* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(oi* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(bu* hasher)
    {
        // np embedded at offset 208, with the last buffer pointer at 204.
        return (np*)((nint)hasher + 208);
    }
    public unsafe static byte* GetFirstBuffer(bu* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(bu* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(bu* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 204);
    }
    public unsafe static uint Minimum(jv* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(jv* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(jv* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(jv* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(jv* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(le* hasher)
    {
        // np embedded at offset 352. The buffer pointers sit at 148, 288 and 348.
        return (np*)((nint)hasher + 352);
    }
    public unsafe static byte* GetFirstBuffer(le* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 148);
    }
    public unsafe static byte* GetSecondBuffer(le* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 288);
    }
    public unsafe static byte* GetLastBuffer(le* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 348);
    }
    public unsafe static uint Minimum(bm* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(bm* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(bm* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(bm* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(bm* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(e1* hasher)
    {
        // np embedded at offset 368. The buffer pointers sit at 148, 288 and 364.
        return (np*)((nint)hasher + 368);
    }
    public unsafe static byte* GetFirstBuffer(e1* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 148);
    }
    public unsafe static byte* GetSecondBuffer(e1* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 288);
    }
    public unsafe static byte* GetLastBuffer(e1* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 364);
    }
    public unsafe static uint Minimum(e5* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(e5* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(e5* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(e5* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(e5* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(dm* hasher)
    {
        // np embedded at offset 192, with the last buffer pointer at 188. dl and e9 use the same
        // offsets.
        return (np*)((nint)hasher + 192);
    }
    public unsafe static byte* GetFirstBuffer(dm* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(dm* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(dm* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 188);
    }
    public unsafe static uint Minimum(l3* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(l3* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(l3* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(l3* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(l3* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(dl* hasher)
    {
        return (np*)((nint)hasher + 192);
    }
    public unsafe static byte* GetFirstBuffer(dl* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(dl* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(dl* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 188);
    }
    public unsafe static uint Minimum(l2* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(l2* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(l2* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(l2* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(l2* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(hp* hasher)
    {
        // np embedded at offset 200, with the last buffer pointer at 196.
        return (np*)((nint)hasher + 200);
    }
    public unsafe static byte* GetFirstBuffer(hp* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(hp* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(hp* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 196);
    }
    public unsafe static uint Minimum(lw* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(lw* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(lw* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(lw* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(lw* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(fi* hasher)
    {
        // np embedded at offset 336. The buffer pointers sit at 148, 288 and 332.
        return (np*)((nint)hasher + 336);
    }
    public unsafe static byte* GetFirstBuffer(fi* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 148);
    }
    public unsafe static byte* GetSecondBuffer(fi* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 288);
    }
    public unsafe static byte* GetLastBuffer(fi* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 332);
    }
    public unsafe static uint Minimum(ju* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(ju* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(ju* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(ju* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(ju* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(e9* hasher)
    {
        return (np*)((nint)hasher + 192);
    }
    public unsafe static byte* GetFirstBuffer(e9* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(e9* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(e9* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 188);
    }
    public unsafe static uint Minimum(kh* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(kh* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(kh* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(kh* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(kh* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(kg* hasher)
    {
        return (np*)((nint)hasher + 196);
    }
    public unsafe static byte* GetFirstBuffer(kg* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(kg* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(kg* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 192);
    }
    public unsafe static uint Minimum(fd* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(fd* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(fd* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(fd* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(fd* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(cd* hasher)
    {
        // np embedded at offset 208, the same offsets as bu.
        return (np*)((nint)hasher + 208);
    }
    public unsafe static byte* GetFirstBuffer(cd* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(cd* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(cd* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 204);
    }
    public unsafe static uint Minimum(ne* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(ne* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(ne* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(ne* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(ne* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(eq* hasher)
    {
        // np embedded at offset 216, with the last buffer pointer at 212.
        return (np*)((nint)hasher + 216);
    }
    public unsafe static byte* GetFirstBuffer(eq* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(eq* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(eq* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 212);
    }
    public unsafe static uint Minimum(dj* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(dj* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(dj* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(dj* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(dj* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(hd* hasher)
    {
        // np embedded at offset 144. The buffer pointers sit at 52, 96 and 140.
        return (np*)((nint)hasher + 144);
    }
    public unsafe static byte* GetFirstBuffer(hd* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 52);
    }
    public unsafe static byte* GetSecondBuffer(hd* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 96);
    }
    public unsafe static byte* GetLastBuffer(hd* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 140);
    }
    public unsafe static uint Minimum(x* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(x* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(x* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(x* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(x* traits)
    {
        return 4;
    }
    public unsafe static np* GetState(cs* hasher)
    {
        // np embedded at offset 240, with the last buffer pointer at 236.
        return (np*)((nint)hasher + 240);
    }
    public unsafe static byte* GetFirstBuffer(cs* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 84);
    }
    public unsafe static byte* GetSecondBuffer(cs* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 160);
    }
    public unsafe static byte* GetLastBuffer(cs* hasher)
    {
        return (byte*)*(int*)((nint)hasher + 236);
    }
    public unsafe static uint Minimum(li* traits)
    {
        return 0;
    }
    public unsafe static uint Maximum(li* traits)
    {
        return unchecked((uint)(-1));
    }
    public unsafe static uint Radix(li* traits)
    {
        return 16;
    }
    public unsafe static uint Clamp(li* traits, uint value)
    {
        int result;
        if (value > 4294967295U)
        {
            result = -1;
        }
        else
        {
            result = (int)value;
        }
        return (uint)result;
    }
    public unsafe static int Width(li* traits)
    {
        return 4;
    }
    /// <summary>
    /// lb is built as an ag, and dh below as a b8.
    /// </summary>
    [SpecialName]
    public unsafe static lb* Construct(lb* instance)
    {
        Construct((ag*)instance);
        return instance;
    }
    [SpecialName]
    public unsafe static dh* Construct(dh* instance)
    {
        Construct((b8*)instance);
        return instance;
    }
    public unsafe static void Destroy(h6.a* instance)
    {
        Destroy((dg*)instance);
    }
    public unsafe static void Destroy(bp.a* instance)
    {
        Destroy((dg*)instance);
    }
    public unsafe static void Destroy(oe* instance)
    {
    }
    /// <summary>
    /// Sizes the copy with StrLen and forwards to the three-argument Assign, returning what that
    /// returns.
    /// </summary>
    public unsafe static NativeString* Assign(NativeString* text, sbyte* source)
    {
        uint length = StrLen(source);
        return Assign(text, source, length);
    }
    /// <summary>
    /// Returns the inline storage at offset 4 below capacity 16, and otherwise the heap pointer
    /// stored there.
    /// </summary>
    public unsafe static sbyte* GetText(NativeString* text)
    {
        nint result;
        if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
        {
            result = *(int*)((nint)text + 4);
        }
        else
        {
            result = (nint)text + 4;
        }
        return (sbyte*)result;
    }
    /// <summary>
    /// The old size and data pointer are both read before either field changes. The value
    /// Reallocate returns replaces the data pointer at offset 8, and only then is the new size
    /// stored at offset 4.
    /// </summary>
    public unsafe static void Resize(cr* buffer, uint size)
    {
        int data;
        uint oldSize = (uint)(*(int*)((nint)buffer + 4));
        data = *(int*)((nint)buffer + 8);
        *(int*)((nint)buffer + 8) = Reallocate((kp*)buffer, data, oldSize, size, true);
        *(int*)((nint)buffer + 4) = (int)size;
    }
    /// <summary>
    /// Frees a subtree. A nonzero byte at offset 73 marks a node where the walk stops, so Erase on
    /// such a node does nothing. For each other node, the child at offset 8 is erased recursively,
    /// the link at offset 0 is saved as next, and the node is destroyed and deleted. The walk then
    /// continues with next, so recursion depth follows only the offset-8 links.
    /// </summary>
    public unsafe static void Erase(eu* tree, g6.a* node)
    {
        g6.a* next = node;
        if (*(sbyte*)((nint)node + 73) == 0)
        {
            do
            {
                // next still equals node at this point, so this reads the offset-8 link of the
                // node about to be freed.
                Erase(tree, (g6.a*)*(int*)((nint)next + 8));
                // The offset-0 link is read before Delete, because the node's memory is released
                // below.
                next = (g6.a*)*(int*)next;
                Destroy(node);
                Delete((void*)node);
                node = next;
            } while (*(sbyte*)((nint)next + 73) == 0);
        }
    }
    /// <summary>
    /// Builds result in place, passing the factory's byte at offset 8 as a bool, where any nonzero
    /// byte is true. Returns result for chaining.
    /// </summary>
    public unsafe static k8* Create(eg* factory, k8* result, sbyte* name, lh* info)
    {
        Construct(result, factory, name, info, *(byte*)((nint)factory + 8) != 0);
        return result;
    }
    public unsafe static void HandleData(bo* handler, ij kind, byte* data, uint length, ja* address)
    {
        // Calls Assign on the aw at offset 4, with the handler as the Algorithm and length as the
        // count, then passes data to Update. Every HandleData overload below does the same two
        // steps in the same order.
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(dr* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(k* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(ce* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(es* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(et* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(a4* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(e* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(kb* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(ba* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(cu* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(kq* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(j8* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    public unsafe static void HandleData(ik* handler, ij kind, byte* data, uint length, ja* address)
    {
        Assign((aw*)((nint)handler + 4), (Algorithm*)handler, length);
        Update((c4*)handler, data, length);
    }
    /// <summary>
    /// Reverses the range from first to last, passing a new eo value to Reverse.
    /// </summary>
    public static void Process(NativeString.Iterator first, NativeString.Iterator last)
    {
        eo tag = new eo();
        Reverse(first, last, tag);
    }
    /// <summary>
    /// Only the ha at offset 8 is destroyed. The by.a memory itself is not deleted here.
    /// </summary>
    public unsafe static void Destroy(by.a* instance)
    {
        Destroy((ha*)((nint)instance + 8));
    }
    /// <summary>
    /// Destroys the bk at offset 12. Erase calls this before Delete on each node.
    /// </summary>
    public unsafe static void Destroy(g6.a* instance)
    {
        Destroy((bk*)((nint)instance + 12));
    }
    /// <summary>
    /// The word at offset 4 holds either null or a pointer to a heap NativeString. The
    /// NativeString's own heap text is released before the NativeString itself is deleted, because
    /// the text pointer lives inside it.
    /// </summary>
    public unsafe static void Destroy(ha* instance)
    {
        NativeString* text;
        ha* holder = (ha*)((nint)instance + 4);
        text = (NativeString*)*(int*)holder;
        if (text != null)
        {
            // Same release-and-reset steps as Destroy(NativeString*), done in place before the
            // NativeString object is deleted.
            if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
            {
                Delete((void*)*(int*)((nint)text + 4));
            }
            *(int*)((nint)text + 24) = 15;
            *(int*)((nint)text + 20) = 0;
            *(sbyte*)((nint)text + 4) = 0;
            Delete((void*)text);
        }
    }
    /// <summary>
    /// Same as Destroy(ha*), except that the NativeString pointer is the word at offset 0 of
    /// instance.
    /// </summary>
    public unsafe static void Destroy(bg* instance)
    {
        NativeString* text = (NativeString*)*(int*)instance;
        if (text != null)
        {
            if ((uint)16 <= (uint)(*(int*)((nint)text + 24)))
            {
                Delete((void*)*(int*)((nint)text + 4));
            }
            *(int*)((nint)text + 24) = 15;
            *(int*)((nint)text + 20) = 0;
            *(sbyte*)((nint)text + 4) = 0;
            Delete((void*)text);
        }
    }
    /// <summary>
    /// Forwards unchanged to SwapBytes(uint*, uint*, uint).
    /// </summary>
    public unsafe static void CopySwapped(uint* destination, uint* source, uint length)
    {
        SwapBytes(destination, source, length);
    }
    /// <summary>
    /// Byte-swaps whole 32-bit words. length is a byte count, shifted right by 2 into a word count,
    /// so length 10 swaps 2 words and leaves the last 2 bytes of destination untouched. A length
    /// below 4 does nothing.
    /// </summary>
    public unsafe static void SwapBytes(uint* destination, uint* source, uint length)
    {
        uint* target;
        uint remaining;
        uint count = length >> 2;
        if (0U < count)
        {
            target = destination;
            // Keeping the byte distance between the two arrays lets one pointer walk both. Each
            // word is read before its slot is written, so destination may equal source.
            nint distance = (nint)source - (nint)destination;
            remaining = count;
            do
            {
                // Same rotate-and-mask swap as SwapBytes(uint), so 0x11223344 is stored as
                // 0x44332211.
                uint word = (uint)(*(int*)(distance + (nint)target));
                uint rotatedRight = word >> 8 | word << 24;
                uint rotatedLeft = word << 8 | word >> 24;
                *(int*)target = unchecked((int)(rotatedLeft ^ rotatedRight) & 16711935 ^ (int)rotatedRight);
                target = target + 1;
                remaining = remaining - 1;
            } while (remaining > 0);
        }
    }
    /// <summary>
    /// Starts the additive sum at 0.
    /// </summary>
    public unsafe static void ResetSum(uint* sum)
    {
        *(int*)sum = 0;
    }
    /// <summary>
    /// Adds value to the 32-bit total, which stays in *sum between calls.
    /// </summary>
    public unsafe static void AddToSum(uint* sum, uint value)
    {
        *(int*)sum = *(int*)sum + (int)value;
    }
    /// <summary>
    /// Leaves the sum exactly as accumulated.
    /// </summary>
    public unsafe static void FinishSum(uint* sum)
    {
    }
}
