using System.IO;
using System.Text;
using com.mellara.adaptor;
using com.mellara.common;
using Xunit;

public class CommonTest
{
    // frmEncryption refuses a file that IsEncryption finds protected; EncryptionFileParse reads one that IsProtected finds.
    [Fact]
    public void MarkedFileIsFoundProtected()
    {
        string marked = Path.GetTempFileName(), plain = Path.GetTempFileName();
        File.WriteAllText(marked, "DOCUMENT: " + new string('x', 300), Encoding.ASCII);
        File.WriteAllText(plain, new string('x', 310), Encoding.ASCII);
        Assert.Equal(1, EncryptionFileTools.IsEncryption(marked));
        Assert.True(ProtectedFileTools.IsProtected(marked));
        Assert.Equal(0, EncryptionFileTools.IsEncryption(plain));
        Assert.False(ProtectedFileTools.IsProtected(plain));
    }

    // No local service answers here, so the login fails.
    [Fact]
    public void LoginFailsWhenServiceIsUnreachable()
    {
        Assert.False(new InternalServiceClient().Login("user@example.com", "password"));
    }
}
