/*
 * Exposes a native imagetransfer.dll function that takes image bytes, their length and a file
 * extension and returns a native pointer.
 */
using System;
using System.Runtime.InteropServices;
using com.mellara.@global;

namespace com.mellara.image
{
  public class ImageTransfer
  {
    public ImageTransfer()
    {
    }

    [DllImport("imagetransfer.dll")]
    public static extern IntPtr LoadImageFromMemory(byte[] byteImage, int iImageFileLen, string strFileExtension);
  }
}
