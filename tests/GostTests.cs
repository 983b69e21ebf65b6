/*
 * Checks the GOST hash routines by driving a zeroed 132-byte state through Update and then doing
 * the finish by hand in Digest. The 32-byte hash is then read from offset 32 as hex.
 */
using System.Text;
using Xunit;

public unsafe class GostTests
{
    /// <summary>
    /// Feeds the pieces through Update(GostState*), then finishes the GOST way: the partial block,
    /// zero-padded, with its bit count, then the compression with len and with sum.
    /// </summary>
    private static string Digest(params string[] pieces)
    {
        byte* state = (byte*)Module.AllocateBlock(132);
        for (int index = 0; index < 132; index++)
        {
            state[index] = 0;
        }
        foreach (string piece in pieces)
        {
            // The added NUL keeps the array non-empty, so fixed yields a real pointer even for an
            // empty piece, while the length passed leaves the NUL unhashed.
            fixed (byte* data = Encoding.ASCII.GetBytes(piece + "\0"))
            {
                Module.Update((GostState*)state, data, (uint)piece.Length);
            }
        }
        // For the 43-byte message this is 43 − 32 = 11 bytes, so HashBlock gets 11 × 8 = 88 bits.
        int count = *(int*)(state + 128);
        if (count > 0)
        {
            for (int index = count; index < 32; index++)
            {
                state[96 + index] = 0;
            }
            Module.HashBlock((GostState*)state, state + 96, (uint)count * 8);
        }
        Module.Compress((uint*)(state + 32), (uint*)(state + 64));
        Module.Compress((uint*)(state + 32), (uint*)state);
        string digest = "";
        for (int index = 32; index < 64; index++)
        {
            digest += state[index].ToString("x2");
        }
        return digest;
    }

    [Fact]
    public void BlocksFedThroughUpdateGiveThePublishedDigests()
    {
        Assert.Equal("ce85b99cc46752fffee35cab9a7b0278abb4c2d2055cff685af4912c49490f8d", Digest());
        Assert.Equal("77b7fa410c9ac58a25f49bca7d0468c9296529315eaca76bd1a10f376d1f4294", Digest("The quick brown ", "fox jumps over the lazy dog"));
        // 128 bytes are exactly four 32-byte blocks, so this case takes the path with nothing left
        // in the partial block.
        Assert.Equal("53a3a3ed25180cef0c1d85a074273e551c25660a87062a52d926a9e8fe5733a4", Digest(new string('U', 128)));
    }
}
