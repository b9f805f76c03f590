/*
 * Names the four Office applications the program distinguishes between.
 */
namespace com.mellara.common
{
    /// <summary>
    /// Office组件
    /// </summary>
    public enum OfficeComponent 
    {
        Word,
        Excel,
        PowerPoint,
        Outlook
    };
}
