using System.IO;
using MELLARA;
using Xunit;

// MELLARA.exe's code that runs without a display.
public class DesktopTest
{
    // A pipe or socket hands a message over in pieces: here each Read gives at most three bytes.
    private class PieceStream : MemoryStream
    {
        public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, System.Math.Min(count, 3));
    }

    [Fact]
    public void StreamStringReadsMessagesDeliveredInPieces()
    {
        PieceStream pipe = new PieceStream();
        new StreamString(pipe).WriteString(@"C:\docs\report.docx");
        new StreamString(pipe).WriteString("close");
        pipe.Position = 0;
        StreamString reader = new StreamString(pipe);
        Assert.Equal(@"C:\docs\report.docx", reader.ReadString());
        Assert.Equal("close", reader.ReadString());
    }
}
