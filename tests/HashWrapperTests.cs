/*
 * Checks each hasher wrapper by handing it one hand-padded block holding "abc" and comparing its
 * state bytes with known digests. It checks the Panama wrapper by padding whole messages, pushing
 * 32-byte blocks through it and drawing the digest out with the crypto library's Iterate. Each
 * wrapper is one row of settings and three delegates over the same 28-byte layout, whose word 24
 * points at the state block. For big-endian algorithms, Order swaps the words before the block
 * goes in and after the state comes out.
 */
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public unsafe class HashWrapperTests
{
    /// <summary>
    /// C++ members of the Crypto++ shared library, bound by their mangled names; the test builds
    /// the hash object inside its own block.
    /// </summary>
    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP4Weak10PanamaHashINS_10EnumToTypeINS_9ByteOrderELi0EEEEC1Ev")]
    private static extern void ConstructPanamaHash(void* hash);

    [DllImport("libcrypto++.so.8", EntryPoint = "_ZN8CryptoPP6PanamaINS_10EnumToTypeINS_9ByteOrderELi0EEEE7IterateEmPKjPhPKhNS_18KeystreamOperationE")]
    private static extern void Iterate(void* panama, nuint count, uint* p, byte* output, byte* input, int operation);

    private delegate void Step(void* hasher);
    private delegate void Feed(void* hasher, void* block);
    private delegate uint Width(void* hasher);

    /// <summary>
    /// The byte order and word size decide how Order swaps, BlockSize and Pad shape the hand-built
    /// block, and the delegates bind the shared test loop to one hasher type's Reset, ReadResult
    /// and BitWidth.
    /// </summary>
    private sealed class Wrapper
    {
        public string Name;
        public bool BigEndian;
        public int WordSize;
        public int BlockSize;
        public byte Pad;
        public Step Reset;
        public Feed ReadResult;
        public Width BitWidth;
        public string Digest;
    }

    /// <summary>
    /// Rows for the 32-bit-word hashes, all with 64-byte blocks and 0x80 as the first padding byte.
    /// </summary>
    private static Wrapper Narrow(string name, bool bigEndian, Step reset, Feed read, Width width, string digest)
    {
        return new Wrapper { Name = name, BigEndian = bigEndian, WordSize = 4, BlockSize = 64, Pad = 0x80, Reset = reset, ReadResult = read, BitWidth = width, Digest = digest };
    }

    /// <summary>
    /// Rows for the 64-bit-word hashes, whose block size and first padding byte differ per
    /// algorithm.
    /// </summary>
    private static Wrapper Wide(string name, int blockSize, byte pad, bool bigEndian, Step reset, Feed read, Width width, string digest)
    {
        return new Wrapper { Name = name, BigEndian = bigEndian, WordSize = 8, BlockSize = blockSize, Pad = pad, Reset = reset, ReadResult = read, BitWidth = width, Digest = digest };
    }

    /// <summary>
    /// Each expected digest is for the three bytes "abc", and its hex length divided by two is the
    /// width that BitWidth must report.
    /// </summary>
    private static readonly Wrapper[] Wrappers =
    {
        Narrow("MD4", false, h => Module.Reset((Md4Hasher*)h), (h, d) => Module.ReadResult((Md4Hasher*)h, (uint*)d), h => Module.BitWidth((Md4Hasher*)h), "a448017aaf21d8525fc10ae87aa6729d"),
        Narrow("MD5", false, h => Module.Reset((Md5Hasher*)h), (h, d) => Module.ReadResult((Md5Hasher*)h, (uint*)d), h => Module.BitWidth((Md5Hasher*)h), "900150983cd24fb0d6963f7d28e17f72"),
        Narrow("SHA-1", true, h => Module.Reset((Sha1Hasher*)h), (h, d) => Module.ReadResult((Sha1Hasher*)h, (uint*)d), h => Module.BitWidth((Sha1Hasher*)h), "a9993e364706816aba3e25717850c26c9cd0d89d"),
        Narrow("SHA-256", true, h => Module.Reset((Sha256Hasher*)h), (h, d) => Module.ReadResult((Sha256Hasher*)h, (uint*)d), h => Module.BitWidth((Sha256Hasher*)h), "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad"),
        Wide("SHA-384", 128, 0x80, true, h => Module.Reset((Sha384Hasher*)h), (h, d) => Module.ReadResult((Sha384Hasher*)h, (ulong*)d), h => Module.BitWidth((Sha384Hasher*)h), "cb00753f45a35e8bb5a03d699ac65007272c32ab0eded1631a8b605a43ff5bed8086072ba1e7cc2358baeca134c825a7"),
        Wide("SHA-512", 128, 0x80, true, h => Module.Reset((Sha512Hasher*)h), (h, d) => Module.ReadResult((Sha512Hasher*)h, (ulong*)d), h => Module.BitWidth((Sha512Hasher*)h), "ddaf35a193617abacc417349ae20413112e6fa4e89a97ea20a9eeee64b55d39a2192992a274fc1a836ba3c23a3feebbd454d4423643ce80e2a9ac94fa54ca49f"),
        Narrow("RIPEMD-128", false, h => Module.Reset((Ripemd128Hasher*)h), (h, d) => Module.ReadResult((Ripemd128Hasher*)h, (uint*)d), h => Module.BitWidth((Ripemd128Hasher*)h), "c14a12199c66e4ba84636b0f69144c77"),
        Narrow("RIPEMD-160", false, h => Module.Reset((Ripemd160Hasher*)h), (h, d) => Module.ReadResult((Ripemd160Hasher*)h, (uint*)d), h => Module.BitWidth((Ripemd160Hasher*)h), "8eb208f7e05d987a9b044a8e98c6b087f15a0bfc"),
        Narrow("RIPEMD-256", false, h => Module.Reset((Ripemd256Hasher*)h), (h, d) => Module.ReadResult((Ripemd256Hasher*)h, (uint*)d), h => Module.BitWidth((Ripemd256Hasher*)h), "afbd6e228b9d8cbbcef5ca2d03e6dba10ac0bc7dcbe4680e1e42d2e975459b65"),
        Narrow("RIPEMD-320", false, h => Module.Reset((Ripemd320Hasher*)h), (h, d) => Module.ReadResult((Ripemd320Hasher*)h, (uint*)d), h => Module.BitWidth((Ripemd320Hasher*)h), "de4c01b3054f8930a79d09ae738e92301e5a17085beffdc1b8d116713e74f82fa942d64cdbc4682d"),
        Wide("Tiger", 64, 0x01, false, h => Module.Reset((TigerHasher*)h), (h, d) => Module.ReadResult((TigerHasher*)h, (ulong*)d), h => Module.BitWidth((TigerHasher*)h), "2aab1484e8c158f2bfb8c5ff41b57a525129131c957b5f93"),
        Wide("Whirlpool", 64, 0x80, true, h => Module.Reset((WhirlpoolHasher*)h), (h, d) => Module.ReadResult((WhirlpoolHasher*)h, (ulong*)d), h => Module.BitWidth((WhirlpoolHasher*)h), "4e2448a4c6f486bb16b6562c73b4020bf3043e3a731bce721ae1b303d97e6d4c7181eebdb6c57e277d0e34957114cbd6c797fc9d95d8b582d225292076d4eef5"),
    };

    /// <summary>
    /// Turns the words of data between the algorithm's byte order and this machine's.
    /// </summary>
    private static void Order(Wrapper wrapper, byte* data, int length)
    {
        // Only big-endian algorithms are swapped, so the machine is taken as little-endian and
        // little-endian words already match.
        if (!wrapper.BigEndian)
        {
            return;
        }
        if (wrapper.WordSize == 4)
        {
            // The length here is in bytes, as in the register test where a count of 3 swaps no
            // whole word; 64 bytes are 16 words.
            Module.SwapBytes((uint*)data, (uint*)data, (uint)length);
            return;
        }
        // 64-bit words are swapped one at a time, so a 128-byte block takes 16 steps.
        for (int index = 0; index < length / 8; index++)
        {
            ((ulong*)data)[index] = Module.SwapBytes(((ulong*)data)[index]);
        }
    }

    [Fact]
    public void EachWrapperHashesAbcThroughItsNativeRoutines()
    {
        foreach (Wrapper wrapper in Wrappers)
        {
            // The hasher's word 24 is set by hand to point at the separate 64-byte state, and the
            // digest is read from that state.
            byte* hasher = (byte*)Module.AllocateBlock(28);
            byte* state = (byte*)Module.AllocateBlock(64);
            // 128 bytes cover the largest block, used by SHA-384 and SHA-512, and each row zeroes
            // only its own BlockSize.
            byte* block = (byte*)Module.AllocateBlock(128);
            *(int*)(hasher + 24) = (int)state;
            for (int index = 0; index < wrapper.BlockSize; index++)
            {
                block[index] = 0;
            }
            block[0] = (byte)'a';
            block[1] = (byte)'b';
            block[2] = (byte)'c';
            block[3] = wrapper.Pad;
            // The length is 3 × 8 = 24 bits: big-endian puts its low byte last in the block, at 63
            // or 127, and little-endian puts it at the start of the final 8 bytes, offset 56.
            block[wrapper.BigEndian ? wrapper.BlockSize - 1 : wrapper.BlockSize - 8] = 24;
            Order(wrapper, block, wrapper.BlockSize);
            wrapper.Reset(hasher);
            // The digest is read straight after this call, so this single ReadResult must fold the
            // padded block into the state.
            wrapper.ReadResult(hasher, block);
            // The width counts bytes, from 16 for MD4 to 64 for Whirlpool, and bounds how many
            // state bytes become the digest.
            uint width = wrapper.BitWidth(hasher);
            Order(wrapper, state, 64);
            string digest = "";
            for (int index = 0; index < width; index++)
            {
                digest += state[index].ToString("x2");
            }
            // The row name goes on both sides so a failing assert shows which row failed.
            Assert.Equal(wrapper.Name + " " + wrapper.Digest, wrapper.Name + " " + digest);
            Assert.Equal((uint)wrapper.Digest.Length / 2, width);
        }
    }

    [Theory]
    [InlineData("", "aa0cc954d757d7ac7779ca3342334ca471abd47d5952ac91ed837ecd5b16922b")]
    [InlineData("The quick brown fox jumps over the lazy dog", "5f5ca355b90ac622b0aa7e654ef5f27e9e75111415b48b8afe3add1c6b89cba1")]
    public void PanamaWrapperPushesBlocksThroughCryptoPP(string message, string expected)
    {
        byte* hasher = (byte*)Module.AllocateBlock(36 + 2048);
        ConstructPanamaHash(hasher + 36);
        byte[] text = Encoding.ASCII.GetBytes(message);
        // Rounds up to whole 32-byte blocks with room for at least the 0x01 byte: 0 bytes give 32,
        // 43 bytes give 64.
        int length = (text.Length / 32 + 1) * 32;
        byte* data = (byte*)Module.AllocateBlock((uint)length);
        for (int index = 0; index < length; index++)
        {
            // The message, then one 0x01 byte, then zeros to the end of the last block.
            data[index] = index < text.Length ? text[index] : index == text.Length ? (byte)1 : (byte)0;
        }
        Module.Reset((PanamaHasher*)hasher);
        for (int offset = 0; offset < length; offset += 32)
        {
            Module.ReadResult((PanamaHasher*)hasher, (uint*)(data + offset));
        }
        // Called with a count of 32 and no key, output or input, mirroring the library's Iterate
        // arguments. After it, Iterate with a count of 1 writes the 32 digest bytes into output.
        Module.ReadResult((Panama*)(hasher + 36), 32, null, null, null);
        byte* output = (byte*)Module.AllocateBlock(32);
        Iterate(hasher + 36, 1, null, output, null, 4);
        string digest = "";
        for (int index = 0; index < 32; index++)
        {
            digest += output[index].ToString("x2");
        }
        Assert.Equal(expected, digest);
        Assert.Equal(32u, Module.BitWidth((PanamaHasher*)hasher));
    }
}
