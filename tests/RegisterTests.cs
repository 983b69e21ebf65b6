/*
 * Checks the small checksum registers: CRC-16 and CRC-32 reset, update and finish, the bit-by-bit
 * CRC routines with and without reflection, the 32-bit sum, byte swapping and the GHash state. All
 * CRC values are for the nine ASCII digits in Check.
 */
using System.Text;
using Xunit;

public unsafe class RegisterTests
{
    private static readonly byte[] Check = Encoding.ASCII.GetBytes("123456789");

    [Fact]
    public void Crc16RegistersComputeTheCcittCrcWithoutATable()
    {
        ushort crc;
        fixed (byte* data = Check)
        {
            Module.ResetCrc16A(&crc);
            Module.Update(&crc, data, 9);
            // 0x29B1 is the CCITT CRC-16 of "123456789" with a starting value of 0xFFFF, and the
            // empty update after it leaves the register as it was.
            Assert.Equal(0x29B1, crc);
            Module.Update(&crc, data, 0);
            Assert.Equal(0x29B1, crc);
            Module.FinishCrc16A(&crc);
            // Finishing inverts all 16 bits: 0x29B1 XOR 0xFFFF = 0xD64E.
            Assert.Equal(0xD64E, crc);
            Module.ResetCrc16B(&crc);
            Module.Update(&crc, data, 1);
            Module.FinishCrc16B(&crc);
            ushort other;
            Module.ResetCrc16C(&other);
            Module.Update(&other, data, 1);
            Module.FinishCrc16C(&other);
            Assert.Equal(crc, other);
        }
    }

    [Fact]
    public void BitByBitCrcsAgreeAndReflect()
    {
        fixed (byte* data = Check)
        {
            Assert.Equal(0x29B1u, Module.ComputeCrcAugmented(data, 9));
            Assert.Equal(0x29B1u, Module.ComputeCrcDirect(data, 9));
            // With no data, the starting value 0xFFFF comes back untouched.
            Assert.Equal(0xFFFFu, Module.ComputeCrcDirect(data, 0));
            // The reflect settings are shared statics, so the finally block puts them back to 0
            // for the tests that follow.
            Module.CrcReflectInput = Module.CrcReflectOutput = 1;
            try
            {
                Assert.Equal(0x6F91u, Module.ComputeCrcAugmented(data, 9));
                Assert.Equal(0x6F91u, Module.ComputeCrcDirect(data, 9));
            }
            finally
            {
                Module.CrcReflectInput = Module.CrcReflectOutput = 0;
            }
        }
        Assert.Equal(0x8u, Module.Reflect(0x1, 4));
        // Only the low 4 bits are reflected: 0xFB ends in 1011, which reversed is 1101, or 0xD.
        Assert.Equal(0xDu, Module.Reflect(0xFB, 4));
    }

    [Fact]
    public void Crc32AndSumRegistersWithTheByteSwaps()
    {
        uint crc;
        Module.ResetCrc32(&crc);
        Assert.Equal(0xFFFFFFFFu, crc);
        Module.FinishCrc32(&crc);
        // Finishing XORs with all ones, so a register that saw no data ends at 0.
        Assert.Equal(0u, crc);
        uint sum = 7;
        Module.ResetSum(&sum);
        Module.AddToSum(&sum, 0xFFFFFFFF);
        Module.AddToSum(&sum, 2);
        Module.FinishSum(&sum);
        // Reset starts from 0 whatever was held before, and the adds wrap in 32 bits: 0xFFFFFFFF +
        // 2 = 1.
        Assert.Equal(1u, sum);
        Assert.Equal(0x44332211u, Module.SwapBytes(0x11223344u));
        Assert.Equal(0x0807060504030201ul, Module.SwapBytes(0x0102030405060708ul));
        uint[] source = { 0x11223344, 0x55667788, 0x99AABBCC };
        uint[] target = new uint[3];
        fixed (uint* from = source, to = target)
        {
            // The count is in bytes: 10 bytes copy only two whole words, so the third target word
            // stays 0.
            Module.CopySwapped(to, from, 10);
            Module.SwapBytes(from, from, 3);
        }
        Assert.Equal(new uint[] { 0x44332211, 0x88776655, 0 }, target);
        // A count of 3 bytes covers no whole word, so source is left as it was.
        Assert.Equal(0x11223344u, source[0]);
    }

    [Fact]
    public void GHashKeepsTheTimesNineAndTimesThirtyThreeValues()
    {
        uint* hash = stackalloc uint[3] { 5, 6, 7 };
        byte* data = stackalloc byte[2] { 1, 2 };
        Module.Reset((GHashState*)hash);
        Module.Update((GHashState*)hash, data, 2);
        // Word 0 keeps its 5, while words 1 and 2 match starting at zero and taking word × 9 +
        // byte and word × 33 + byte: 1, then 1 × 9 + 2 = 11, and 1, then 1 × 33 + 2 = 35.
        Assert.Equal(new uint[] { 5, 11, 35 }, new[] { hash[0], hash[1], hash[2] });
    }
}
