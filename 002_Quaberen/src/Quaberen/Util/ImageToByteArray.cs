/*
 * Two ways to turn an Image into bytes: ImageToByte lets ImageConverter choose the encoding, while
 * ImageToByte2 always encodes PNG through a memory stream.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Quaberen.Util
{
    public class ImageToByteArray
    {
        public ImageToByteArray()
        {

        }

        public static byte[] ImageToByte(Image img)
        {
            try
            {
                ImageConverter converter = new ImageConverter();
                return (byte[])converter.ConvertTo(img, typeof(byte[]));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public static byte[] ImageToByte2(Image img)
        {
            byte[] byteArray = new byte[0];
            using (MemoryStream stream = new MemoryStream())
            {
                img.Save(stream, ImageFormat.Png);
                // MemoryStream.ToArray still returns the written bytes after Close, so closing
                // first does not empty the result.
                stream.Close();

                byteArray = stream.ToArray();
            }
            return byteArray;
        }

    }
}
