using System;
namespace EmbeddedResources
{
    // The hidden string table is not in the source: reading it is not supported.
    internal static class StringPool
    {
        internal static string ReadString(int index)
        {
            throw new NotSupportedException();
        }
    }
}
