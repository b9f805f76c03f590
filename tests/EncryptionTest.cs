using System.Security.Cryptography;
using System.Text;
using com.mellara.encryption;
using Xunit;

public class EncryptionTest
{
    // frmEncryption: AES.Encrypt(file bytes, key); EncryptionFileParse: AES.Decrypt(body, key).
    [Fact]
    public void DocumentDecryptsWithItsKeyOnly()
    {
        byte[] document = Encoding.UTF8.GetBytes("document body, more than one AES block long.");
        byte[] cipher = AES.Encrypt(document, "server-key");
        Assert.NotEqual(document, cipher);
        Assert.Equal(document, AES.Decrypt(cipher, "server-key"));
        byte[] wrong;
        try { wrong = AES.Decrypt(cipher, "other-key"); }
        catch (CryptographicException) { wrong = null; }
        Assert.NotEqual(document, wrong);
    }
}
