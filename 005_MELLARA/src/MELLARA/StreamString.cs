using System;
using System.Text;

using System.IO;

namespace MELLARA
{
  public class StreamString
  {
    private Stream ioStream;
    private UnicodeEncoding streamEncoding;

    public StreamString(Stream ioStream)
    {
      this.ioStream = ioStream;
      streamEncoding = new UnicodeEncoding();
    }

    /// <summary>
    /// Reads a two-byte big-endian length, for example 0x01 0x2C gives 300 bytes, then decodes them
    /// as UTF-16.
    /// </summary>
    public string ReadString()
    {
      int len = 0;

      len = ioStream.ReadByte() * 256;
      len += ioStream.ReadByte();
      if (len < 0)
      {
        throw new EndOfStreamException();
      }
      byte[] inBuffer = new byte[len];
      // A pipe or socket may hand the message over in several pieces, so reading goes on until
      // all len bytes are in; a stream that ends first is reported as closed.
      int read = 0;
      while (read < len)
      {
        int got = ioStream.Read(inBuffer, read, len - read);
        if (got == 0)
        {
          throw new EndOfStreamException();
        }
        read += got;
      }

      return streamEncoding.GetString(inBuffer);
    }

    /// <summary>
    /// Writes the same two-byte big-endian length as ReadString expects, capped at 65534 bytes (an
    /// even count, so no UTF-16 code unit is cut in half), and returns the uncapped byte count plus
    /// two.
    /// </summary>
    public int WriteString(string outString)
    {
      byte[] outBuffer = streamEncoding.GetBytes(outString);
      int len = outBuffer.Length;
      if (len > UInt16.MaxValue - 1)
      {
        len = UInt16.MaxValue - 1;
      }
      ioStream.WriteByte((byte)(len / 256));
      ioStream.WriteByte((byte)(len & 255));
      ioStream.Write(outBuffer, 0, len);
      ioStream.Flush();

      return outBuffer.Length + 2;
    }
  }
}
