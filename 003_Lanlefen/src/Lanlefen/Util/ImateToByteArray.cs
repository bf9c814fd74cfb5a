/*
 * Turns an image into a byte array in two ways. ImageToByte leaves the encoding to ImageConverter,
 * while ImageToByte2 always writes PNG bytes.
 */
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

  namespace  Lanlefen.Util
{
    public class ImateToByteArray
    {
        public ImateToByteArray()
        {

        }

        public static byte[] ImageToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        public static byte[] ImageToByte2(System.Drawing.Image img)
        {
            byte[] byteArray = new byte[0];
            using (MemoryStream stream = new MemoryStream())
            {
                // PNG is used whatever format the source image came from.
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Close();

                // ToArray still returns the written bytes after the MemoryStream is closed.
                byteArray = stream.ToArray();
            }
            return byteArray;
        }
    }

}
