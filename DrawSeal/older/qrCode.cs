/*
 * Makes QR codes from text and reads text back out of QR images using the ThoughtWorks QRCode
 * library. Both encoders use byte mode, UTF-8, version 8 and error correction level M. One encoder
 * writes a PNG file and the other hands its bitmap to ConvertToBitmap.BitmapToBase64String. The
 * two decoders read a QR image from a file or from a Bitmap and dispose of that bitmap once the
 * text has been decoded.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;

namespace DrawSeal
{
    public class QrCode
    {

        //生成QR码
        //strFileName:图片的完整路径
        //nSize:尺寸
        //strText:字符串。
        public void EncodeToPic(int nSize, string strText, string strfilename)
        {
            QRCodeEncoder oQREncode = new QRCodeEncoder();
            oQREncode.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            // The scale is the size of each module in pixels; version 8 has 49 modules per side,
            // so nSize 4 gives 196 pixels before any margin.
            oQREncode.QRCodeScale = nSize;
            // The version is fixed, so the amount of text a code can hold is fixed too.
            oQREncode.QRCodeVersion = 8;
            oQREncode.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            Bitmap oBQR = oQREncode.Encode(strText, Encoding.UTF8);
            oBQR.Save(strfilename, ImageFormat.Png);
            if (oBQR != null)
            {

                oBQR.Dispose();

            }
        }
        /// <summary>
        /// 解析QR码
        /// </summary>
        ///解析QR 生成码。
        ///strFileName:生成码 完整路径
        public string PicToDecode(string strFileName)
        {
            Bitmap mapBt = new Bitmap(strFileName);
            QRCodeDecoder objDecoder = new QRCodeDecoder();
            String strtxt = objDecoder.decode(new QRCodeBitmapImage(mapBt), Encoding.UTF8);
            if (mapBt != null)
            {
                mapBt.Dispose();
            }
            return strtxt;
        }
        /// <summary>
        /// QR码2转成BASE64字符串 
        /// </summary>
        public string EncodeToBase64(int nSize, string strText)
        {
            QRCodeEncoder oQREncode = new QRCodeEncoder();
            oQREncode.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            oQREncode.QRCodeScale = nSize;
            oQREncode.QRCodeVersion = 8;
            oQREncode.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            Bitmap oBQR = oQREncode.Encode(strText, Encoding.UTF8);
            // Any failure inside the conversion comes back as its message string, not as an
            // exception.
            return DrawSeal.ConvertToBitmap.BitmapToBase64String(oBQR);

        }


        public string BitmapToDecode(Bitmap bitmap)
        {
            if (bitmap == null)
                return "";
            QRCodeDecoder objDecoder = new QRCodeDecoder();
            String strtxt = objDecoder.decode(new QRCodeBitmapImage(bitmap), Encoding.UTF8);

            // The bitmap passed in is disposed here, so the caller must not use it after this
            // call.
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
            return strtxt;


        }

    }
}
