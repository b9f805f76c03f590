using System.IO;
using com.mellara.entity;
using com.mellara.global;
using InternalServices.Office;
using Xunit;

// The lists that InfoHubServices reads are process-wide singletons, shared by every test class.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// InfoHubServices called in-process, as the add-ins' calls arrive at MELLARA.exe's host.
public class InfoHubServicesTest
{
    private readonly InfoHubServices hub = new InfoHubServices();

    // A document opened from C:\docs\name, decrypted to strTempFilePath.
    private static Metadata Register(string name, string strTempFilePath, bool isProtected)
    {
        Metadata meta = new Metadata { strDocumentMarker = "DM-" + name, strFilePath = @"C:\docs\" + name, strTempFilePath = strTempFilePath, IsProtected = isProtected };
        meta.EncryptInfo.EncryptionMarker = "EM-" + name;
        MetadataList.GetInstance().AddMetadata(meta);
        OfficeAppList.GetInstance().AddOfficeApp(new OfficeApp { strFilePath = meta.strFilePath, strTempFilePath = strTempFilePath, PresTitle = name, strOfficeType = Define.WORD });
        return meta;
    }

    [Fact]
    public void DocumentIsFoundByRealPathWithRealAndByTempPathOtherwise()
    {
        Metadata meta = Register("find.docx", @"C:\tmp\find.docx", true);
        var byReal = hub.GetDocumentInfoByFilePath(meta.strFilePath, Define.REAL);
        Assert.Equal(meta.strDocumentMarker, byReal.DocumentMarker);
        Assert.Equal("EM-find.docx", byReal.EncryptionMarker);
        Assert.Equal(Define.I1, byReal.MessageNO);
        Assert.Equal("find.docx", byReal.WindowsTitle);
        Assert.Equal(meta.strDocumentMarker, hub.GetDocumentInfoByFilePath(meta.strTempFilePath, Define.TEMP).DocumentMarker);

        // Each path is looked up only as its own kind; an unknown document gives the empty reply.
        var byTempAsReal = hub.GetDocumentInfoByFilePath(meta.strTempFilePath, Define.REAL);
        Assert.Equal(string.Empty, byTempAsReal.DocumentMarker);
        Assert.Equal(Define.TD1, byTempAsReal.MessageNO);
        Assert.Equal(string.Empty, hub.GetDocumentInfoByFilePath(meta.strFilePath, Define.TEMP).DocumentMarker);
    }

    [Fact]
    public void IsProtectedAnswersForRegisteredDocument()
    {
        Metadata protectedDoc = Register("protected.xlsx", @"C:\tmp\protected.xlsx", true);
        Metadata plainDoc = Register("plain.xlsx", @"C:\tmp\plain.xlsx", false);
        Assert.True(hub.IsProtected(protectedDoc.strFilePath, Define.REAL));
        Assert.True(hub.IsProtected(protectedDoc.strTempFilePath, Define.TEMP));
        Assert.False(hub.IsProtected(plainDoc.strTempFilePath, Define.TEMP));
        Assert.False(hub.IsProtected(@"C:\docs\unknown.xlsx", Define.REAL));
    }

    [Fact]
    public void CloseByTempPathRemovesBothEntriesAndQueuesTempFile()
    {
        string temp = Path.GetTempFileName();
        Metadata meta = Register("close.pptx", temp, true);
        Assert.True(hub.CloseOfficeDocument(temp, Define.TEMP));
        Assert.Equal(string.Empty, MetadataList.GetInstance().GetMetadataByTempFilePath(temp).strFilePath);
        Assert.Equal(string.Empty, OfficeAppList.GetInstance().GetOfficeAppByFilePath(meta.strFilePath).strFilePath);
        Assert.True(File.Exists(temp));

        // frmLogin's timer empties the queue.
        AsynDeleteOfficeDocumentList.GetInstance().DeleteAllDocument();
        Assert.False(File.Exists(temp));
    }

    // A protected file is opened only for a logged-in user and in Word, Excel or PowerPoint.
    [Fact]
    public void OpenDocumentFailsWithoutLoginOrKnownOfficeType()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "DOCUMENT: " + new string('x', 300));
        User.GetInstance().usermarker = string.Empty;
        Assert.False(hub.OpenDocument(path, Define.WORD));
        User.GetInstance().usermarker = "U-0001-0002";
        Assert.False(hub.OpenDocument(path, "Visio"));
        User.GetInstance().usermarker = string.Empty;
    }

    [Fact]
    public void CheckLoginFollowsUsermarker()
    {
        User.GetInstance().usermarker = string.Empty;
        Assert.False(hub.CheckLogin());
        User.GetInstance().usermarker = "U-0001-0002";
        Assert.True(hub.CheckLogin());
        User.GetInstance().usermarker = string.Empty;
    }
}
