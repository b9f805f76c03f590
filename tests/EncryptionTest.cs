using System.IO;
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

    // The file forms write over an existing, longer output file.
    [Fact]
    public void FileRoundTripOverwritesLongerOutput()
    {
        string plain = Path.GetTempFileName(), cipher = Path.GetTempFileName(), back = Path.GetTempFileName();
        byte[] document = Encoding.UTF8.GetBytes("short document");
        File.WriteAllBytes(plain, document);
        File.WriteAllBytes(cipher, new byte[5000]);
        File.WriteAllBytes(back, new byte[5000]);
        AES.Encrypt(plain, cipher, "server-key");
        AES.Decrypt(cipher, back, "server-key");
        Assert.Equal(document, File.ReadAllBytes(back));
    }

    // InternalServiceClient and InternalService turn the local token with RC4.
    [Fact]
    public void RC4MatchesKnownKeystream()
    {
        char[] cipher = RC4.RC4Encrypt("Key".ToCharArray(), "Plaintext".ToCharArray());
        Assert.Equal(new char[] { '\xBB', '\xF3', '\x16', '\xE8', '\xD9', '\x40', '\xAF', '\x0A', '\xD3' }, cipher);
        Assert.Equal("Plaintext", new string(RC4.RC4Encrypt("Key".ToCharArray(), cipher)));
    }
}
