namespace App
{
	/// <summary>
	/// Decoder of the hidden string table; the first commit lacks it, so it is not supported here.
	/// </summary>
	internal static class StreamDecoder
	{
		internal static byte[] DecodePayload(
			System.IO.Stream stream)
		{
			throw new System.NotSupportedException();
		}
	}
}
