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
      byte[] inBuffer = new byte[len];
      ioStream.Read(inBuffer, 0, len);

      return streamEncoding.GetString(inBuffer);
    }

    /// <summary>
    /// Writes the same two-byte big-endian length as ReadString expects, capped at 65535 bytes, and
    /// returns the uncapped byte count plus two.
    /// </summary>
    public int WriteString(string outString)
    {
      byte[] outBuffer = streamEncoding.GetBytes(outString);
      int len = outBuffer.Length;
      if (len > UInt16.MaxValue)
      {
        len = (int)UInt16.MaxValue;
      }
      ioStream.WriteByte((byte)(len / 256));
      ioStream.WriteByte((byte)(len & 255));
      ioStream.Write(outBuffer, 0, len);
      ioStream.Flush();

      return outBuffer.Length + 2;
    }
  }
}
