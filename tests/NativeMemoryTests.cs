/*
 * Exercises Module's string, tree, buffer and entry routines on blocks from AllocateBlock, writing
 * 32-bit fields by offset and reading them back with Word. Blocks start filled with 0xCD, so a
 * field that a routine never writes stays visibly unset. Freeing is observed through IsMapped:
 * once a block is freed its page is gone, so msync on it fails.
 */
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// Every block here comes from AllocateBlock, the heap stand-in, because Module keeps addresses
/// in 32-bit ints.
/// </summary>
public unsafe class NativeMemoryTests
{
    /// <summary>
    /// Forty characters: ten digits, 26 lower-case and 4 upper-case letters, too long for the
    /// 15-character inline buffer.
    /// </summary>
    private const string Long = "0123456789abcdefghijklmnopqrstuvwxyzABCD";

    [DllImport("libc")]
    private static extern int msync(nint address, nuint length, int flags);

    private static byte* Block(uint size)
    {
        byte* block = (byte*)Module.AllocateBlock(size);
        for (uint index = 0; index < size; index++)
        {
            block[index] = 0xCD;
        }
        return block;
    }

    private static sbyte* Native(string text)
    {
        // One extra byte for the terminating zero that ends the text.
        sbyte* chars = (sbyte*)Block((uint)text.Length + 1);
        for (int index = 0; index < text.Length; index++)
        {
            chars[index] = (sbyte)text[index];
        }
        chars[text.Length] = 0;
        return chars;
    }

    private static bool IsMapped(void* block)
    {
        // Rounds the address down to its 4096-byte page, so 0x1234 checks the page at 0x1000;
        // msync returns 0 only while that page is mapped.
        return msync((nint)block & ~(nint)4095, 4096, 1) == 0;
    }

    private static int Word(void* block, int offset)
    {
        return *(int*)((nint)block + offset);
    }

    [Fact]
    public void TextsStayInlineBelowSixteenCharsAndGoToTheHeapFromThere()
    {
        NativeString* text = (NativeString*)Block(28);
        NativeString* copy = (NativeString*)Block(28);
        Module.Construct(text, Native("short"));
        Assert.Equal("short", new string(Module.GetText(text)));
        // Five characters fit inline, so the capacity word at 24 stays 15.
        Assert.Equal(15, Word(text, 24));
        Module.Assign(text, Native(Long));
        // Copy construction gives copy its own heap text: length and capacity both 40 and a
        // different address in word 4.
        Module.Construct(copy, text);
        Assert.Equal(40, Word(copy, 20));
        Assert.Equal(40, Word(copy, 24));
        Assert.Equal(Long, new string(Module.GetText(copy)));
        Assert.NotEqual(Word(text, 4), Word(copy, 4));
        void* heapText = Module.GetText(text);
        // Destroy frees the heap text and resets the string to inline and empty, so the second
        // Destroy below finds no heap text to free.
        Module.Destroy(text);
        Assert.False(IsMapped(heapText));
        Assert.Equal(15, Word(text, 24));
        Assert.Equal(0, *Module.GetText(text));
        Module.Destroy(text);
        // Assigning a short text to a string that had a heap text brings its capacity back to 15.
        Module.Assign(copy, Native("again"));
        Assert.Equal("again", new string(Module.GetText(copy)));
        Assert.Equal(15, Word(copy, 24));
        // Each heap text takes at least a page, and more of them come and go than fit below 2 GB.
        sbyte* longText = Native(Long);
        // 2^19 rounds of at least 4096 bytes each add up to 2^31 bytes, so the loop only finishes
        // if each Assign gives back or reuses the previous heap text.
        for (int round = 0; round < 1 << 19; round++)
        {
            Module.Assign(copy, longText);
        }
        Assert.Equal(Long, new string(Module.GetText(copy)));
    }

    [Fact]
    public void OwnersReleaseTheirTexts()
    {
        o* owner = (o*)Block(44);
        // The owner's string sits at offset 16, and GetText on the owner read as a dg returns that
        // string's text.
        Module.Construct((NativeString*)((nint)owner + 16), Native(Long));
        Assert.Equal(Long, new string(Module.GetText((dg*)owner)));
        void* ownerText = Module.GetText((dg*)owner);
        Module.Destroy(owner);
        Assert.False(IsMapped(ownerText));
        Assert.Equal(0, *Module.GetText((dg*)owner));
        NativeString* held = (NativeString*)Block(28);
        Module.Construct(held, Native(Long));
        void* heldText = Module.GetText(held);
        bg* holder = (bg*)Block(4);
        *(int*)holder = (int)held;
        // The holder's one word points at the string, and destroying the holder frees both the
        // heap text and the string's own block.
        Module.Destroy(holder);
        Assert.False(IsMapped(heldText));
        Assert.False(IsMapped(held));
    }

    [Fact]
    public void PartOfATextAndItsReversal()
    {
        NativeString* text = (NativeString*)Block(28);
        NativeString* part = (NativeString*)Block(28);
        Module.Construct(text, Native(Long));
        Module.Construct(part);
        // Position 10 of Long is 'a', so 20 characters from there run to 't'.
        Module.Assign(part, text, 10, 20);
        Assert.Equal("abcdefghijklmnopqrst", new string(Module.GetText(part)));
        // A count of uint.MaxValue is cut to the 4 characters left after position 36.
        Module.Assign(part, text, 36, uint.MaxValue);
        Assert.Equal("ABCD", new string(Module.GetText(part)));
        NativeString.Iterator first;
        NativeString.Iterator last;
        *(int*)&first = (int)Module.GetText(part);
        *(int*)&last = (int)Module.GetText(part) + 4;
        // The iterators are raw character addresses and the range is half-open, so last points one
        // past 'D'.
        Module.Process(first, last);
        Assert.Equal("DCBA", new string(Module.GetText(part)));
        Module.Process(first, first);
        Assert.Equal("DCBA", new string(Module.GetText(part)));
    }

    [Fact]
    public void EraseDeletesEveryNodeUpToTheSentinel()
    {
        byte* sentinel = Block(74);
        // Byte 73 marks the sentinel, and Erase stops at a node where it is 1.
        sentinel[73] = 1;
        byte* left = Block(74);
        byte* right = Block(74);
        byte* root = Block(74);
        foreach (byte* node in new[] { (nint)left, (nint)right, (nint)root })
        {
            // Every real node starts with both child words on the sentinel; root then takes left
            // and right as its children.
            node[73] = 0;
            *(int*)node = (int)sentinel;
            *(int*)(node + 8) = (int)sentinel;
        }
        *(int*)root = (int)left;
        *(int*)(root + 8) = (int)right;
        // The first argument is null: the test passes no tree object, only the root node.
        Module.Erase(null, (g6.a*)root);
        Assert.False(IsMapped(root));
        Assert.False(IsMapped(left));
        Assert.False(IsMapped(right));
        Assert.True(IsMapped(sentinel));
    }

    [Fact]
    public void ResizeKeepsTheBytesThatFit()
    {
        cr* buffer = (cr*)Block(12);
        byte* data = Block(4);
        *(uint*)data = 0x04030201;
        *(int*)((nint)buffer + 4) = 4;
        *(int*)((nint)buffer + 8) = (int)data;
        // Resizing to the current size keeps the same block.
        Module.Resize(buffer, 4);
        Assert.Equal((int)data, Word(buffer, 8));
        // Growing to 8 moves the four bytes into a new block and frees the old one.
        Module.Resize(buffer, 8);
        Assert.False(IsMapped(data));
        Assert.Equal(8, Word(buffer, 4));
        Assert.Equal(0x04030201, Word((void*)Word(buffer, 8), 0));
        // Shrinking to 2 keeps the low two bytes, 01 02, which read little-endian as 0x0201.
        Module.Resize(buffer, 2);
        Assert.Equal(0x0201, *(ushort*)Word(buffer, 8));
    }

    [Fact]
    public void DestroyEmptiesWordListsAndBlocks()
    {
        void*[] lists = { Block(12), Block(12), Block(12) };
        foreach (void* list in lists)
        {
            *(int*)((nint)list + 4) = (int)Block(24);
            *(int*)((nint)list + 8) = 3;
        }
        void*[] blocks = { (void*)Word(lists[0], 4), (void*)Word(lists[1], 4), (void*)Word(lists[2], 4) };
        // ByteSize is count × element size: 3 × 4 = 12 for UIntBlock and 3 × 8 = 24 for
        // ULongBlock.
        Assert.Equal(12u, Module.ByteSize((UIntBlock*)lists[0]));
        Assert.Equal(24u, Module.ByteSize((ULongBlock*)lists[1]));
        Module.Destroy((lp*)lists[0]);
        Module.Destroy((jc*)lists[1]);
        Module.Destroy((ByteBlock*)lists[2]);
        for (int index = 0; index < 3; index++)
        {
            Assert.Equal(0, Word(lists[index], 4));
            Assert.False(IsMapped(blocks[index]));
        }
        // Only the lp and jc counts are checked for zero; the ByteBlock count is not asserted.
        Assert.Equal(0, Word(lists[0], 8) | Word(lists[1], 8));
    }

    [Fact]
    public void CreateFillsTheEntryFromTheFactory()
    {
        eg* factory = (eg*)Block(20);
        *((byte*)factory + 8) = 2;
        *(int*)((nint)factory + 16) = 0x12345678;
        lh* info = (lh*)Block(24);
        for (int index = 0; index < 24; index++)
        {
            ((byte*)info)[index] = (byte)index;
        }
        sbyte* name = Native("name");
        k8* entry = (k8*)Block(40);
        Assert.Equal((nint)entry, (nint)Module.Create(factory, entry, name, info));
        Assert.Equal((int)name, Word(entry, 4));
        Assert.Equal(1, *((byte*)entry + 8));
        Assert.Equal(0, *((byte*)entry + 9));
        // Info bytes 0–3 and 20–23 appear at entry words 12 and 32, the two ends of a 24-byte copy
        // that starts at offset 12.
        Assert.Equal(0x03020100, Word(entry, 12));
        Assert.Equal(0x17161514, Word(entry, 32));
        Assert.Equal(0x12345678, *(int*)Module.GetAddress(entry));
    }

    [Fact]
    public void ConstructedEntriesStartEmptyWithValueMinusOne()
    {
        je* entry = (je*)Block(13);
        Assert.Equal((nint)entry, (nint)Module.Construct(entry));
        Assert.Equal(1u, Module.IsEmpty(entry));
        // A freshly constructed entry reads -1 until SetValue stores something.
        Assert.Equal(-1, Module.GetValue((bj*)entry));
        Module.SetValue((bj*)entry, 5);
        Assert.Equal(5, Module.GetValue((bj*)entry));
        *((byte*)entry + 12) = 1;
        Assert.Equal(0u, Module.IsEmpty(entry));
        gs* settings = (gs*)Block(8);
        // Construct on these types returns the same pointer it was given.
        Assert.Equal((nint)settings, (nint)Module.Construct(settings));
        np* buffer = (np*)Block(8);
        Assert.Equal((nint)buffer, (nint)Module.Construct(buffer));
        dh* list = (dh*)Block(1);
        Assert.Equal((nint)list, (nint)Module.Construct(list));
    }
}
