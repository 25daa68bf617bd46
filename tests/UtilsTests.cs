/*
 * Tests the Utils byte helpers. They cover reading little-endian floats from a byte range,
 * rejecting a null array or a length not divisible by four, and expanding a byte into eight bits,
 * lowest first.
 */
using Power_Quality_Analyser;
using System;
using Xunit;

namespace TELVEVAN.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ConvertBytesToFloatsFastReadsLittleEndianFloatsFromOffset()
        {
            // 0xFF padding surrounds eight bytes from offset 1: 00 00 80 3F is 1.0f and 00 00 20
            // C1 is -10.0f in little-endian order.
            byte[] bytes = { 0xFF, 0x00, 0x00, 0x80, 0x3F, 0x00, 0x00, 0x20, 0xC1, 0xFF };
            Assert.Equal(new[] { 1.0f, -10.0f }, Utils.ConvertBytesToFloatsFast(bytes, 1, 8));
        }

        [Fact]
        public void ConvertBytesToFloatsFastRejectsBadInput()
        {
            Assert.Throws<ArgumentException>(() => Utils.ConvertBytesToFloatsFast(new byte[8], 0, 6));
            Assert.Throws<ArgumentNullException>(() => Utils.ConvertBytesToFloatsFast(null, 0, 4));
        }

        [Fact]
        public void ByteToBitsGivesBitsLsbFirst()
        {
            // 0xA1 is binary 10100001, so only bits 0, 5 and 7 are true.
            Assert.Equal(new[] { true, false, false, false, false, true, false, true }, Utils.ByteToBits(0xA1));
        }
    }
}
