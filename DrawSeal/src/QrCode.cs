/*
 * Wraps the ThoughtWorks QR code library. It encodes text as UTF-8 into a QR image returned as
 * Base64 PNG text, a PNG file or PNG bytes, and decodes QR images from a bitmap or a file back to
 * text. Every encoder uses byte mode, version 8 and error-correction level M, with nSize as the
 * pixel scale of each module.
 */
using System;
using System.Text;
using ThoughtWorks.QRCode.Codec;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DrawSeal
{
    public class QrCode
    {
        /// <summary>
        /// Returns an empty string for null; otherwise it disposes the bitmap it was given after
        /// decoding, so the caller must not use it afterwards.
        /// </summary>
        public static string BitmapToDecode(System.Drawing.Bitmap bitmap)
        {
            if (bitmap == null)
                return "";

            QRCodeDecoder decode = new QRCodeDecoder();
            String da = decode.decode(new ThoughtWorks.QRCode.Codec.Data.QRCodeBitmapImage(bitmap), Encoding.UTF8);
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
            return da;
        }

        public static string EncodeToBase64(int nSize, string strText)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder()
            {
                QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
                QRCodeScale = nSize,
                QRCodeVersion = 8,
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M,
            };

            // If PNG encoding fails, BitmapToBase64String returns an error message instead of
            // Base64 text.
            return ConvertToBitmap.BitmapToBase64String(qrCodeEncoder.Encode(strText, Encoding.UTF8));
        }

        public static void EncodeToPic(int nSize, string strText, string strfilename)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder()
            {
                QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
                QRCodeScale = nSize,
                QRCodeVersion = 8,
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M,
            };

            Bitmap bitmap = qrCodeEncoder.Encode(strText, Encoding.UTF8);
            // The file is written as PNG whatever extension strfilename has.
            bitmap.Save(strfilename, System.Drawing.Imaging.ImageFormat.Png);
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
        }

        public static byte[] QrSavePng(int nSize = 8, string strText = "示例科技单位")
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder()
            {
                QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
                QRCodeScale = nSize,
                QRCodeVersion = 8,
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M,
            };

            Bitmap bitmap = qrCodeEncoder.Encode(strText, Encoding.UTF8);
            MemoryStream ms = new MemoryStream();

            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        public static string PicToDecode(string strFileName)
        {
            // The image file is opened here and disposed after a successful decode.
            Bitmap bitmap = new Bitmap(strFileName);
            QRCodeDecoder decode = new QRCodeDecoder();
            String da = decode.decode(new ThoughtWorks.QRCode.Codec.Data.QRCodeBitmapImage(bitmap), Encoding.UTF8);
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
            return da;
        }

    }
}
