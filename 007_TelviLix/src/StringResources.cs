namespace TelviLix
{
    /// <summary>
    /// Hidden string table of the add-in; its resource is not in the source, so it is not supported here.
    /// </summary>
    internal static class StringResources
    {
        internal static string GetString(int index)
        {
            throw new System.NotSupportedException();
        }
    }
}
