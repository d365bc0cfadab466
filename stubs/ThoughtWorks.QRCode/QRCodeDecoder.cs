// Stand-in for ThoughtWorks.QRCode (not served here): the decoder that DrawSeal calls, handing
// the decoding on to ZXing.Net.
using System;
using System.Collections.Generic;
using System.Text;
using ThoughtWorks.QRCode.Codec.Data;
using ZXing;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeDecoder
    {
        /// <summary>Reads the text of the QR code in the image; throws when none is found.</summary>
        public string decode(QRCodeImage qrCodeImage, Encoding encoding)
        {
            var reader = new BarcodeReader();
            reader.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
            reader.Options.CharacterSet = encoding.WebName;
            reader.Options.TryHarder = true;
            Result result = reader.Decode(((QRCodeBitmapImage)qrCodeImage).Bitmap);
            if (result == null)
                throw new InvalidOperationException("No QR code found in the image.");
            return result.Text;
        }
    }
}
