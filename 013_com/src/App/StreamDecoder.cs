namespace App
{
	/// <summary>
	/// Decoder of the hidden string table; its resource is not in the source, so it is not supported here.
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
