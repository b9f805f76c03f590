namespace TelviLix
{
    /// <summary>
    /// Hidden string table of the add-in; the first commit lacks it, so it is not supported here.
    /// </summary>
    internal static class StringResources
    {
        internal static string GetString(int index)
        {
            throw new System.NotSupportedException();
        }
    }
}
