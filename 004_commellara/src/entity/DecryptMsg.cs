/*
 * Holds a decrypted byte array along with a message number and message text.
 */
namespace com.mellara.entity
{
	public class DecryptMsg
	{
		public byte[] byteDecrypt;

		public string MessageNO;

		public string Message;
	}
}
