/*
 * Turns images into Base64 text of their PNG encoding, either from an image file or from a Bitmap
 * already in memory, and turns a text file of Base64 back into a PNG file saved beside it. Both
 * encoders save to a MemoryStream, rewind it and copy it into a byte array before encoding.
 * Instead of throwing, they return a message string when something fails, so that text comes back
 * through the same return value as real data.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;

namespace DrawSeal
{
    public class ConvertToBitmap
    {
        /// <summary>
        /// 将图片转换为bse64字符串
        /// </summary>
        /// <param name="Imagefilename">图片路径+文件名称 c:\a.jpg</param>
        /// <returns>返回字符串数据，转换失败会 info+失败原因</returns>

        public static String ImgToBase64String(string Imagefilename)
        {
            // Any failure is caught, including a missing file or a file that is not an image, and
            // the reason is returned as text rather than thrown.
            try
            {
                Bitmap bmp = new Bitmap(Imagefilename);

                MemoryStream ms = new MemoryStream();

                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = new byte[ms.Length];

                // Save leaves the stream positioned at its end, so it must be rewound before Read,
                // or the array would stay all zeros.
                ms.Position = 0;

                ms.Read(arr, 0, (int)ms.Length);

                ms.Close();

                string strbaser64 = Convert.ToBase64String(arr);

                return strbaser64;
            }
            catch (Exception ex)
            {
                return "ImgToBase64String 转换失败\nException:" + ex.Message;
            }

        }

        public static String BitmapToBase64String(Bitmap bmp)
        {
            try
            {
                // A null bitmap yields an empty string rather than the failure message.
                if (bmp == null)
                    return "";
                
                MemoryStream ms = new MemoryStream();

                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = new byte[ms.Length];

                ms.Position = 0;

                ms.Read(arr, 0, (int)ms.Length);

                ms.Close();

                string strbaser64 = Convert.ToBase64String(arr);

                return strbaser64;
            }
            catch (Exception ex)
            {
                return "ImgToBase64String 转换失败\nException:" + ex.Message;
            }

        }
        /// <summary>
        /// 将Base64编码字符串转换成位图。
        /// </summary>
        /// <param name="txtFileName">C:\\rext.txt</param>
        public static void Base64StringToImage(string txtFileName)
        {
            try
            {
                // The whole file is read as one Base64 string, so anything in it other than Base64
                // text makes FromBase64String fail.
                FileStream fs1 = new FileStream(txtFileName, FileMode.Open, FileAccess.Read);
                StreamReader sw = new StreamReader(fs1);
                string Base64String = sw.ReadToEnd().ToString();
                byte[] bytes = Convert.FromBase64String(Base64String);
                MemoryStream ms = new MemoryStream(bytes);
                Bitmap bmp = new Bitmap(ms);
                // The PNG takes the text file's path with its extension changed, so C:\rext.txt
                // becomes C:\rext.png.
                bmp.Save(Path.ChangeExtension(txtFileName, ".png"), System.Drawing.Imaging.ImageFormat.Png);
                bmp.Dispose();
                ms.Close();
                // The reader and file stream are closed before the delete below, so the text file
                // is no longer held open when it is removed.
                sw.Close();
                fs1.Close();
                if (File.Exists(txtFileName))
                {
                    // The source text file is deleted only after the PNG has been saved, so a
                    // failed conversion leaves it in place.
                    File.Delete(txtFileName);
                }
            }
            catch (Exception ex)
            {
                string.Concat("Base64StringToImage 转换失败\nException：", ex.Message);
            }
        }
    }
}
