// The program's native types. Module.cs reaches their contents by offset in the 32-bit layout
// (pointers stored as 32-bit ints), so each type only declares its size: enough for every offset
// that Module reads or writes in it; a type that is only handed on by pointer is one byte.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct a { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct a0 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct a4 { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ad { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ag { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Algorithm { }
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct at { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct au { }
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct av { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct aw { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct b0 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct b8 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ba { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct bc { }
/// <summary>
/// One 32-bit word holding the address of a NativeString; Destroy on it frees both the string's
/// heap text and the 28-byte string block itself.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct bg { }
/// <summary>
/// Reached through a je pointer cast to this type, so its 12 bytes are the first 12 of je; GetValue
/// and SetValue read and write the value there.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct bj { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bk { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bm { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bo { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct bp
{
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct a { }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct bq { }
[StructLayout(LayoutKind.Sequential, Size = 216)]
internal struct bu { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct by
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct a { }
}
/// <summary>
/// Word 4 is the element block's address, which Destroy frees and zeroes; the tests don't check its
/// count word at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ByteBlock { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct bz { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct c { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct c4 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct c6 { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct c7 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct c9 { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ca { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct cb { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct cc { }
[StructLayout(LayoutKind.Sequential, Size = 216)]
internal struct cd { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ce { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct cm { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct cn { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct cq { }
/// <summary>
/// Word 4 is the byte size and word 8 the address of the data block. Resize to the same size keeps
/// the block, growing from 4 to 8 moves 01 02 03 04 into a new block and frees the old one, and
/// shrinking to 2 keeps 01 02.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct cr { }
[StructLayout(LayoutKind.Sequential, Size = 248)]
internal struct cs { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cu { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct cx { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct d3 { }
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct d4 { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct d6 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct d7 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct dd
{
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct a { }
}
/// <summary>
/// Same 44 bytes as o: GetText on a dg pointer yields the text of the NativeString at offset 16,
/// which is how the tests read an o's text.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct dg { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct dh { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct dj { }
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal struct dl { }
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal struct dm { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct dr { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct e { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct e0 { }
[StructLayout(LayoutKind.Sequential, Size = 376)]
internal struct e1 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct e5 { }
[StructLayout(LayoutKind.Sequential, Size = 200)]
internal struct e9 { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ed { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ee { }
/// <summary>
/// Input to Create: the tests set a byte at 8 and a word at 16, and after Create the address
/// GetAddress returns for the entry holds a word equal to the one at 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct eg { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct eh { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ej { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct eo { }
[StructLayout(LayoutKind.Sequential, Size = 224)]
internal struct eq { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct es { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct et { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct eu { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct f { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct f0
{
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct a { }
}
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct fd { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct fe { }
[StructLayout(LayoutKind.Sequential, Size = 344)]
internal struct fi { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct fk { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct fo { }
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct g0 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct g6
{
    /// <summary>
    /// A tree node: word 0 is the left child, word 8 the right child, and byte 73 is 1 only on the
    /// sentinel. Erase frees every node it reaches through those words and stops at a node whose
    /// byte 73 is set, so the sentinel stays allocated.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 74)]
    internal struct a { }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct g8 { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ga { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct gd { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct gf { }
/// <summary>
/// Three 32-bit words; Reset and Update leave word 0 alone and change only words 1 and 2.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct GHashState { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct gi { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct gj { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct go { }
/// <summary>
/// Four 32-byte areas at 0, 32, 64 and 96 hold the sum, the running hash, the length area and the
/// partial block, and the int at 128 counts the bytes waiting in the partial block: 4 × 32 + 4 =
/// 132. The finish compresses the hash at 32 with the area at 64 and then with the one at 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal struct GostState { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct gs { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct gv { }
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal struct gy { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct h1 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct h6
{
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct a { }
}
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct h7 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct h9 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ha { }
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct hd { }
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal struct hp { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct hx { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct i1 { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct i2 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ij { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ik { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct it { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct j3 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct j6 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct j8 { }
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ja
{
    [StructLayout(LayoutKind.Sequential, Size = 44)]
    internal struct a { }
}
/// <summary>
/// Destroy on it frees the element block at word 4 and zeroes words 4 and 8, as for lp.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct jc { }
/// <summary>
/// The first 12 bytes are read as a bj for the value, which Construct sets to -1, and byte 12 is
/// what IsEmpty looks at: it returns 1 after Construct and 0 once byte 12 is 1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 13)]
internal struct je { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct jj { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct jl { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct jr { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct js { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ju { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct jv { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct k { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct k3 { }
/// <summary>
/// Filled by Create: word 4 takes the name's address, byte 8 becomes 1 and byte 9 becomes 0. The 24
/// bytes of the lh land at 12 to 35, since info bytes 0–3 appear at word 12 and 20–23 at word 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct k8 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct kb { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct kd { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ke { }
[StructLayout(LayoutKind.Sequential, Size = 204)]
internal struct kg { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct kh { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct kj { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct kp { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct kq { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct kr { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ks { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct l2 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct l3 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct l6 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct l7 { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct lb { }
[StructLayout(LayoutKind.Sequential, Size = 360)]
internal struct le { }
/// <summary>
/// Twenty-four bytes that Create copies whole into a k8 entry, starting at the entry's offset 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct lh { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct li { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct lo { }
/// <summary>
/// Same two words as UIntBlock; Destroy frees the element block and zeroes both the address and the
/// count.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct lp { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct lt { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct lw { }
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct mc { }
/// <summary>
/// The 28-byte hasher types share one layout as the tests use it: word 24 holds the address of a
/// 64-byte state block that Reset fills and ReadResult folds a block into, and BitWidth returns the
/// digest length in bytes, 16 for MD4, not a count of bits.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Md4Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Md5Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct mh { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct mo { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct mx { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct n7 { }
/// <summary>
/// Word 4 holds the heap address of a long text, word 20 the length and word 24 the capacity. Up to
/// 15 characters stay inline with capacity 15, while a 40-character text gets a heap block with
/// capacity 40. Destroy frees the heap text and returns the string to the inline, empty state, and
/// the tests call Destroy again on that state.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct NativeString
{
    /// <summary>
    /// One 32-bit character address; Process takes two of them as a half-open range and reverses
    /// the characters in it, so first to first + 4 over "ABCD" gives "DCBA", and first to first
    /// changes nothing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Iterator { }
}
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct ne { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct nj { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct np { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct nq { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ny { }
/// <summary>
/// Holds a NativeString at offset 16, and 16 + 28 = 44; Destroy on an o frees that string's heap
/// text and leaves it reading as empty.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct o { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct oa { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ob { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct oe { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct og { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct oi { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct oj { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct p { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Panama { }
/// <summary>
/// Offset 36 is where a Panama is passed on by pointer, and 36 + 1 = 37; the test builds the
/// library's PanamaHash object from that offset in a block 2048 bytes longer than this type, so
/// only the first 36 bytes belong to the hasher.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 37)]
internal struct PanamaHasher { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct r { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Ripemd128Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Ripemd160Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Ripemd256Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Ripemd320Hasher { }
/// <summary>
/// BitWidth gives 20 here, matching the 40 hex digits of the SHA-1 digest the wrapper test expects.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Sha1Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Sha256Hasher { }
/// <summary>
/// Works in 64-bit words over 128-byte blocks; BitWidth gives 48, so only the first 48 of the 64
/// state bytes form the digest.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Sha384Hasher { }
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Sha512Hasher { }
/// <summary>
/// The wrapper test treats it as 64-bit little-endian words over 64-byte blocks with a first
/// padding byte of 0x01 rather than 0x80; BitWidth gives 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct TigerHasher { }
/// <summary>
/// Word 4 holds the address of the element block and word 8 the element count; ByteSize gives count
/// × 4, so a count of 3 gives 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct UIntBlock { }
/// <summary>
/// Same words as UIntBlock, but ByteSize gives count × 8, so a count of 3 gives 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ULongBlock { }
/// <summary>
/// Big-endian 64-bit words over 64-byte blocks; its 64-byte digest takes the whole state block, so
/// BitWidth gives 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct WhirlpoolHasher { }
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct x { }
