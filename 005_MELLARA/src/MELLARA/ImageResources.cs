using System.Drawing;
using System.Resources;

namespace MELLARA
{
    /// <summary>
    /// Images of ImageResources.resx.
    /// </summary>
    internal class ImageResources
    {
        private static ResourceManager resourceMan = new ResourceManager("MELLARA.ImageResources", typeof(ImageResources).Assembly);

        internal static Image favicon
        {
            get { return (Image)resourceMan.GetObject("favicon"); }
        }
    }
}
