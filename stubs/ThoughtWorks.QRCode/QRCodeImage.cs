// Stand-in for ThoughtWorks.QRCode (not served here): the image types QRCodeDecoder reads.
using System.Drawing;

namespace ThoughtWorks.QRCode.Codec.Data
{
    public interface QRCodeImage
    {
    }

    public class QRCodeBitmapImage : QRCodeImage
    {
        public QRCodeBitmapImage(Bitmap image)
        {
            Bitmap = image;
        }

        internal Bitmap Bitmap { get; }
    }
}
