/*
 * Draws a square seal. SetParam must run first, because it stores the text, side length, pen, font
 * and brush that DrawSquare and DrawText read. GetBase64 and both SavePng overloads each build a
 * new bitmap 20 pixels larger than the side, draw the frame and then the text, and return or save
 * it as base64 text, a file or a byte array. The frame sits at a 10 pixel offset, so the margin
 * keeps the 4 pixel pen inside the bitmap.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;

namespace DrawSeal
{
    /// <summary>
    /// Square name seal: a frame with the characters laid in a square grid.
    /// </summary>
    public class MakeSquare
    {
        private SolidBrush m_Brush;
        private Font m_Font;
        private int m_nSize;
        private Pen m_Pen;
        private string m_strText;
        public void DrawSquare(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle rectangle = new Rectangle(10, 10, m_nSize, m_nSize);
            Graphics.FromImage(bitmap);
            graphics.DrawRectangle(m_Pen, rectangle);
        }

        public void DrawText(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            StringFormat format = new StringFormat();
            SizeF size = graphics.MeasureString(m_strText, m_Font);
            string s = "";
            int length = m_strText.Length;
            // One or two characters are drawn as a single centred line.
            if (length <= 2)
            {
                format.Alignment = StringAlignment.Center;
                // m_nSize / 2 is integer division. With centred alignment, x is the frame's
                // horizontal centre, and y raises the line by half its measured height. An empty
                // string also takes this branch and draws nothing.
                PointF ef = new PointF(m_nSize / 2 + 10f, m_nSize / 2 - size.Height / 2f + 10f);
                graphics.DrawString(m_strText, m_Font, m_Brush, ef, format);
            }
            else if (length > 2)
            {
                format.Alignment = StringAlignment.Center;
                int num2 = 0;
                int num3 = 0;
                // The grid side is the square root of the length rounded up; 4 characters give
                // 2x2, 5 give 3x3.
                double d = Math.Sqrt(length);
                if (d > (int)d)
                {
                    num3 = (int)(d + 1);
                }
                else
                {
                    num3 = (int)d;
                }
                // Integer division: a 200 pixel side with 3 columns gives 66 pixel cells, leaving
                // a thin unused strip at the right and bottom.
                float num4 = m_nSize / num3;
                // Columns are filled from right to left, each top to bottom, the traditional seal
                // reading order.
                for (int i = num3 - 1; i >= 0; i--)
                {
                    for (int j = 0; j < num3; j++)
                    {
                        // Each character is centred in its cell, offset by the 10 pixel frame
                        // margin.
                        PointF point = new PointF(i * num4 + num4 / 2f + 10f, j * num4 + num4 / 2f - size.Height / 2f + 10f);
                        if (num2 >= length)
                        {
                            // This leaves only the inner loop. Each remaining column breaks at
                            // once, so 5 characters in a 3x3 grid leave the left column empty.
                            break;
                        }
                        s = m_strText[num2].ToString();
                        num2++;
                        graphics.DrawString(s, m_Font, m_Brush, point, format);
                    }
                }
            }
        }

        ~MakeSquare()
        {

        }

        public string GetBase64()
        {

            Bitmap bitmap = new Bitmap(m_nSize + 20, m_nSize + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);

            // If encoding fails, the converter returns a readable message in place of base64, so
            // callers get text rather than an exception.
            return ConvertToBitmap.BitmapToBase64String(bitmap);
        }

        public void SavePng(string strFileName)
        {
            if (File.Exists(strFileName))
            {
                File.Delete(strFileName);
            }

            Bitmap bitmap = new Bitmap(m_nSize + 20, m_nSize + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);
            bitmap.Save(strFileName, System.Drawing.Imaging.ImageFormat.Png);
        }
        public byte[] SavePng()
        {

            Bitmap bitmap = new Bitmap(m_nSize + 20, m_nSize + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);
            MemoryStream ms = new MemoryStream();

            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // ToArray copies the whole buffer whatever the stream position, so no rewind is needed
            // after Save.
            return ms.ToArray();
        }
        public void SetParam(int nSize = 200, string strText = "示例单位", string strHxColor = "fc010d")
        {
            m_strText = strText;
            int n = 0;
            // This is the same rounded-up square root as the grid side in DrawText; here it only
            // chooses which font size formula applies.
            double d = Math.Sqrt(m_strText.Length);
            if (d > (int)d)
            {
                n = (int)(d + 1);
            }
            else
            {
                n = (int)d;
            }

            m_nSize = nSize;

            int nPenSize = 4;

            // The first six characters are read as hex pairs for red, green and blue. A leading
            // '#' or fewer than six characters makes the parse throw.
            System.Drawing.Color hxColor = System.Drawing.Color.FromArgb(
                             int.Parse(strHxColor.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                             int.Parse(strHxColor.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                             int.Parse(strHxColor.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier));

            m_Pen = new Pen(hxColor, nPenSize);
            float Size = 0;
            // Below a 3x3 grid the font fills half the side less 30; otherwise the side is divided
            // by the exact square root, not the rounded grid size.
            if (n < 3)
            {
                // Integer division: a side of 200 gives 100 - 30 = 70 pixel text. A side of 61 or
                // less gives a size of zero or below, which Font does not accept.
                Size = m_nSize / 2 - 30;
            }
            else
            {
                // This divides by the exact root, so at side 200, 9 characters give 200 / 3 - 30 ≈
                // 36.7 pixels and 6 give ≈ 51.6.
                Size = m_nSize / (float)d - 30;
            }

            FontFamily fontfy = PrivateFontMgr.LoadYouYuan();

            m_Font = new Font(fontfy, Size, FontStyle.Regular, GraphicsUnit.Pixel);
            m_Brush = new SolidBrush(hxColor);
        }
    }
}
