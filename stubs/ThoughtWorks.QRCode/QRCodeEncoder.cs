// Stand-in for ThoughtWorks.QRCode (not served here): the encoder members that DrawSeal calls,
// handing the encoding on to ZXing.Net.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>Symbol version 1-40; 0 lets the encoder choose the smallest that fits.</summary>
        public int QRCodeVersion { get; set; } = 7;

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>Draws the symbol of the text's bytes in the given encoding, black on white.</summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            var hints = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.CHARACTER_SET, encoding.WebName },
                { EncodeHintType.ERROR_CORRECTION, new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[(int)QRCodeErrorCorrect] },
            };
            if (QRCodeVersion > 0)
                hints[EncodeHintType.QR_VERSION] = QRCodeVersion;
            // size 0: one pixel per module, with the standard quiet zone
            var matrix = new QRCodeWriter().encode(content, BarcodeFormat.QR_CODE, 0, 0, hints);
            int scale = QRCodeScale > 0 ? QRCodeScale : 1;
            var bitmap = new Bitmap(matrix.Width * scale, matrix.Height * scale);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y])
                            g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
            }
            return bitmap;
        }
    }
}
