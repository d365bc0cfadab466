/*
 * Static helpers that move images between Base64 text, PNG files and byte streams.
 * Base64StringToImage turns a text file of Base64 into a PNG beside it. BitmapToBase64String and
 * ImgToBase64String re-encode an in-memory bitmap or an image file as PNG and return its Base64
 * text; the seal classes use BitmapToBase64String for their GetBase64 output. The last two helpers
 * copy a stream into a byte array and wrap a byte array in a stream again.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DrawSeal
{
    public class ConvertToBitmap
    {
        /// <summary>
        ///  txt文本转成位图格式(png位图)
        /// </summary>
        /// <param name="txtFileName"></param>
        public static void Base64StringToImage(string txtFileName)
        {
            // Any failure lands in the catch and leaves the text file in place, whether the file
            // is missing, the text is not valid Base64 or GDI+ cannot decode the bytes as an
            // image.
            try
            {
                FileStream fsBase64 = new FileStream(txtFileName, FileMode.Open, FileAccess.Read);

                StreamReader srBase64 = new StreamReader(fsBase64);

                string inputStr = srBase64.ReadToEnd();

                byte[] arr = Convert.FromBase64String(inputStr);
                MemoryStream ms = new MemoryStream(arr);
                Bitmap bmp = new Bitmap(ms);
                // The output path is the input path with only the extension changed, e.g.
                // data\seal.txt becomes data\seal.png.
                bmp.Save(Path.ChangeExtension(txtFileName, ".png"), ImageFormat.Png);
                bmp.Dispose();

                ms.Close();
                srBase64.Close();
                fsBase64.Close();
                // The source text file is deleted only after the PNG has been written, because an
                // exception above skips this step.
                if (File.Exists(txtFileName))
                {
                    File.Delete(txtFileName);
                }
            }
            catch (System.Exception ey)
            {
                string.Concat("Base64StringToImage 转换失败\nException：", ey.Message);
            }
        }

        /// <summary>
        ///  位图格式（png位图） 转成字符串
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static string BitmapToBase64String(System.Drawing.Bitmap bmp)
        {
            try
            {
                // A null bitmap gives an empty string instead of an exception.
                if (bmp == null)
                    return "";

                MemoryStream ms = new MemoryStream();
                // The image is re-encoded as PNG whatever format it was loaded from, so the Base64
                // text always decodes to PNG bytes.
                bmp.Save(ms, ImageFormat.Png);
                byte[] arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                return Convert.ToBase64String(arr);
            }
            catch (System.Exception ey)
            {
                // On failure the caller gets an error message string in place of Base64 text.
                return "ImgToBase64String 转换失败\nException:" + ey.Message;
            }
        }

        /// 将 Image 转换成 Base64 编码的字符串
        public static string ImgToBase64String(string Imagefilename)
        {
            try
            {
                // The file may be in any image format GDI+ can load; the using block releases the
                // file once the PNG copy is in memory.
                using (Bitmap bmp = new Bitmap(Imagefilename))
                {
                    MemoryStream ms = new MemoryStream();
                    bmp.Save(ms, ImageFormat.Png);
                    byte[] arr = new byte[ms.Length];
                    ms.Position = 0;
                    ms.Read(arr, 0, (int)ms.Length);
                    ms.Close();
                    return Convert.ToBase64String(arr);
                }
            }
            catch (System.Exception ey)
            {
                return "ImgToBase64String 转换失败\nException:" + ey.Message;
            }
        }

        //Stream用read方法转为byte[]
        public static byte[] stream2byte(Stream stream)
        {
            // The array is sized from the stream's Length and filled by one Read from the current
            // position, so the stream must support Length.
            byte[] bytes = new byte[(int)stream.Length];
            try
            {
                stream.Read(bytes, 0, bytes.Length);
            }
            catch
            {
                // An exception during the read gives null instead of a partial array.
                return null;
            }
            return bytes;
        }

        //把buffer从最开始读取，这样就可以读到buffer中所有数据
        public static Stream byte2stream(byte[] buffer)
        {
            Stream s = new MemoryStream(buffer);
            // Seeking to the start leaves the returned stream positioned to read the whole buffer.
            s.Seek(0, SeekOrigin.Begin);
            return s;
        }
    }
}
