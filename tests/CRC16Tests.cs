/*
 * Tests that AddCRC returns the two checksum bytes for a frame whose last two bytes are reserved,
 * and that CheckedCRC accepts it once those bytes are filled, optionally from a start offset.
 */
using Power_Quality_Analyser;
using Xunit;

namespace TELVEVAN.Tests
{
    public class CRC16Tests
    {
        [Fact]
        public void AddCRCGivesModbusCrcAndCheckedCRCFindsChangedByte()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0x00, 0x00 };
            byte[] crc = CRC16.AddCRC(frame, 0);
            Assert.Equal(new byte[] { 0xC5, 0xCD }, crc);

            // The first returned byte goes into the earlier slot, matching the order CheckedCRC
            // expects.
            frame[6] = crc[0];
            frame[7] = crc[1];
            Assert.True(CRC16.CheckedCRC(frame));
            // Changing one covered byte after the checksum is written must make validation fail.
            frame[5] = 0x0B;
            Assert.False(CRC16.CheckedCRC(frame));
        }

        [Fact]
        public void BeginSkipsLeadingBytes()
        {
            // The two leading bytes are skipped, so the result matches the first test's frame.
            byte[] frame = { 0xAA, 0xBB, 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD };
            Assert.Equal(new byte[] { 0xC5, 0xCD }, CRC16.AddCRC(frame, 2));
            Assert.True(CRC16.CheckedCRC(frame, 2));
        }
    }
}
