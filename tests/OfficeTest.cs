using System;
using System.IO;
using com.mellara.entity;
using com.mellara.global;
using com.mellara.MSOffice;
using Microsoft.Office.Core;
using Xunit;

public class OfficeTest
{
    // InfoHubServices finds an open document's entry by real path, temporary path and title, and
    // deletes it on close.
    [Fact]
    public void OfficeAppListFindsAndDeletesEntries()
    {
        OfficeAppList list = OfficeAppList.GetInstance();
        OfficeApp word = new OfficeApp { strFilePath = @"C:\docs\a.docx", strTempFilePath = @"C:\tmp\a.docx", PresTitle = "a.docx" };
        OfficeApp ppt = new OfficeApp { strFilePath = @"C:\docs\b.pptx", strTempFilePath = @"C:\tmp\b.pptx", PresTitle = "b.pptx" };
        list.AddOfficeApp(word);
        list.AddOfficeApp(ppt);
        Assert.Same(word, list.GetOfficeAppByFilePath(@"C:\docs\a.docx"));
        Assert.Same(ppt, list.GetOfficeAppByTempFilePath(@"C:\tmp\b.pptx"));
        Assert.Same(ppt, list.GetOfficeAppByTitle("b.pptx"));
        Assert.Equal(string.Empty, list.GetOfficeAppByTitle("c.xlsx").strFilePath);

        Assert.Equal(1, list.DeleteOfficeAppByFilePath(@"C:\docs\a.docx"));
        Assert.Equal(string.Empty, list.GetOfficeAppByFilePath(@"C:\docs\a.docx").strFilePath);
        Assert.Same(ppt, list.GetOfficeAppByFilePath(@"C:\docs\b.pptx"));
    }

    // The delete loops remove entries while walking the list: adjacent matches must all go.
    [Fact]
    public void DeleteByTempPathRemovesAdjacentMatches()
    {
        OfficeAppList list = OfficeAppList.GetInstance();
        list.AddOfficeApp(new OfficeApp { strFilePath = @"C:\docs\x\r.xlsx", strTempFilePath = @"C:\tmp\r.xlsx" });
        list.AddOfficeApp(new OfficeApp { strFilePath = @"C:\docs\y\r.xlsx", strTempFilePath = @"C:\tmp\r.xlsx" });
        Assert.Equal(2, list.DeleteOfficeAppByTempFilePath(@"C:\tmp\r.xlsx"));
        Assert.Equal(string.Empty, list.GetOfficeAppByTempFilePath(@"C:\tmp\r.xlsx").strFilePath);
    }

    // InfoHubServices.OpenDocument: the entry it added is filled by Word's Open thread with Word,
    // the temporary copy and its title.
    [Fact]
    public void WordOpenFillsEntryAndAttachesHandlers()
    {
        string source = Path.Combine(UseTempFolder(), "open.docx");
        File.WriteAllText(source, "plain document");
        OfficeApp entry = new OfficeApp { strFilePath = source };
        OfficeAppList.GetInstance().AddOfficeApp(entry);
        new MSWordOpt().Open(source);
        for (int i = 0; i < 100 && entry.PresTitle.Length == 0; i++)
            System.Threading.Thread.Sleep(50);
        var word = (Microsoft.Office.Interop.Word.Application)entry.objApp;
        Assert.Equal(entry.strTempFilePath, entry.PresTitle);
        Assert.Equal("plain document", File.ReadAllText(entry.strTempFilePath));
        Assert.Same(entry, OfficeAppList.GetInstance().GetOfficeAppByTempFilePath(word.ActiveDocument.FullName));
    }

    // frmEncryption: Encrypt copies the file into the temporary folder and saves the copy with the
    // key as its password (the key's bytes read as UTF-16: "abcdef" gives three characters).
    private const string Key = "abcdef", Password = "\u6261\u6463\u6665";

    [Fact]
    public void WordEncryptSavesCopyWithPassword() => AssertEncrypted(new MSWordOpt().Encrypt, "report.docx", "report-temp.docx");

    [Fact]
    public void ExcelEncryptSavesCopyWithPassword() => AssertEncrypted(new MSExcelOpt().Encrypt, "sheet.xlsx", "sheet_copy.xlsx");

    [Fact]
    public void PowerPointEncryptSavesCopyWithPassword() => AssertEncrypted(new MSPowerPointOpt().Encrypt, "slides.pptx", "slides-temp.pptx");

    [Fact]
    public void EncryptOfMissingFileReturnsEmpty()
    {
        string temp = UseTempFolder();
        Assert.Equal(string.Empty, new MSWordOpt().Encrypt(Path.Combine(temp, "none.docx"), Key));
        Assert.False(File.Exists(Path.Combine(temp, "none-temp.docx")));
    }

    private static void AssertEncrypted(Func<string, string, string> encrypt, string name, string copyName)
    {
        string temp = UseTempFolder();
        string source = Path.Combine(temp, "in", name);
        Directory.CreateDirectory(Path.GetDirectoryName(source));
        File.WriteAllText(source, "document");
        string copy = encrypt(source, Key);
        Assert.NotEqual(string.Empty, copy);
        Assert.True(File.Exists(Path.Combine(temp, copyName)));
        Assert.Equal(Password, StandInDocument.PasswordOf(copy));
        Assert.Null(StandInDocument.PasswordOf(source));
    }

    // The Office helpers read the temporary folder from TEMP (Excel's as "temp", the same variable on Windows).
    private static string UseTempFolder()
    {
        string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(temp);
        Environment.SetEnvironmentVariable("TEMP", temp);
        Environment.SetEnvironmentVariable("temp", temp);
        return temp;
    }
}
