/*
 * Checks ComPort's framing: a built frame must read back through unescaping and payload
 * extraction, damaged or misaligned inner bytes must be refused, and the checksum's parameters are
 * pinned.
 */
using System.Linq;
using System.Text;
using HoistStatisticsTool.Communication;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FrameTests
{
    // What GetMessageFrame hands on: the bytes between the two boundary bytes, unescaped.
    static byte[] Inner(byte[] frame)
    {
        return ComPort.UnescapeMessageString(frame.Skip(1).Take(frame.Length - 2)).ToArray();
    }

    [Fact]
    public void FrameWithBoundaryAndEscapeBytesReadsBack()
    {
        byte[] payload = { (byte)MessageType.TYPE_DATA, 0x7E, 0x7D, 0x20, 0x00 };
        // The payload carries 0x7E and the other bytes the test name calls boundary and escape
        // bytes, so the frame can keep 0x7E only at its ends by escaping them.
        byte[] frame = ComPort.PrepareMessage(payload, 3);

        Assert.Equal(0x7E, frame.First());
        Assert.Equal(0x7E, frame.Last());
        Assert.DoesNotContain((byte)0x7E, frame.Skip(1).Take(frame.Length - 2));
        Assert.Equal(payload, ComPort.GetMessagePayLoad(Inner(frame)));
    }

    [Fact]
    public void BadChecksumShortFrameOrTrailingByteIsRefused()
    {
        byte[] inner = Inner(ComPort.PrepareMessage(new byte[] { 1, 2, 3 }, 0));

        byte[] badChecksum = (byte[])inner.Clone();
        // Flipping one bit of the last byte must spoil the checksum; dropping the last byte or
        // appending a zero must also give null rather than a payload.
        badChecksum[badChecksum.Length - 1] ^= 0x01;
        Assert.Null(ComPort.GetMessagePayLoad(badChecksum));
        Assert.Null(ComPort.GetMessagePayLoad(inner.Take(inner.Length - 1)));
        Assert.Null(ComPort.GetMessagePayLoad(inner.Concat(new byte[] { 0 })));
    }

    [Fact]
    public void ChecksumIsCrc16StartingAtFFFF()
    {
        // Empty input gives FFFF, so the register starts there with no final XOR; the value for
        // 123456789 then pins the polynomial and bit order.
        Assert.Equal(0xFFFF, ComPort.CalculateChecksum(new byte[0]));
        Assert.Equal(0x6F91, ComPort.CalculateChecksum(Encoding.ASCII.GetBytes("123456789")));
    }
}
