extern alias shared;
using System.Text;
using Xunit;
using SharedStrTool = shared::com.mellara.common.StrTool;

// 013's StrTool, which the add-ins use to read and write their parameters.
public class SharedCommonTest
{
    // Text with a char above 0xFF and a control char below 0x10 comes back from its hex form.
    [Fact]
    public void HexFormReadsBackToTheSameText()
    {
        string text = "文档\u0001A";
        Assert.Equal(text, SharedStrTool.HexToString(SharedStrTool.StringToHex(text)));
    }

    // The value after a key that a quote precedes runs to the end when no closing marker follows it.
    [Fact]
    public void FindstringReadsAKeyAfterAQuote()
    {
        Assert.Equal("C:\\a", SharedStrTool.Findstring("\"path=C:\\a", "path"));
    }

    // An empty string has no byte-order mark, so it reads in the default encoding.
    [Fact]
    public void EmptyTextHasTheDefaultEncoding()
    {
        Assert.Equal(Encoding.Default, SharedStrTool.GetType(""));
    }
}
