/*
 * Draws a rectangular seal: a coloured frame with one line of text stretched to the frame's width.
 * SetParam must run first, because it sets the size, text, pen, brush and a font sized from the
 * height. GetBase64 and both SavePng overloads then draw the frame and then the text on a bitmap
 * 20 pixels larger than the frame in each direction.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;

namespace DrawSeal
{
    public class MakeRectan
    {
        private SolidBrush m_Brush;
        private Font m_Font;
        private int m_nHeight;
        private int m_nWidth;
        private Pen m_Pen;
        private string m_strText;
        public void DrawSquare(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The frame starts at (10,10), leaving a 10 pixel margin inside the bitmap of width+20
            // by height+20.
            Rectangle rectangle = new Rectangle(10, 10, m_nWidth, m_nHeight);
            Graphics.FromImage(bitmap);
            graphics.DrawRectangle(m_Pen, rectangle);
        }

        /// <summary>
        /// Renders the text at natural size into a separate bitmap with 5 pixels of padding, then
        /// draws that bitmap scaled to the frame width, so long text is squeezed and short text
        /// stretched horizontally.
        /// </summary>
        public void DrawText(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            string strText = m_strText;
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Near
            };
            int length = m_strText.Length;
            SizeF size = graphics.MeasureString(strText, m_Font);
            Bitmap bmp = new Bitmap((int)size.Width + 10, (int)size.Height + 10);
            Graphics graphics2 = Graphics.FromImage(bmp);
            graphics2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            PointF ef = new PointF(5f, 5f);
            graphics2.DrawString(strText, m_Font, m_Brush, ef, format);
            // The top edge is half of (10 + frame height - text height); e.g. with height 200 and
            // a measured text height of 140 the text image starts at y 35.
            graphics.DrawImage(bmp, 10f, (10 + m_nHeight - size.Height) / 2f, m_nWidth, (int)size.Height + 10);
        }

        ~MakeRectan()
        {

        }

        public string GetBase64()
        {

            Bitmap bitmap = new Bitmap(m_nWidth + 20, m_nHeight + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);

            return ConvertToBitmap.BitmapToBase64String(bitmap);
        }

        public void SavePng(string strFileName)
        {
            if (File.Exists(strFileName))
            {
                File.Delete(strFileName);
            }

            Bitmap bitmap = new Bitmap(m_nWidth + 20, m_nHeight + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);
            bitmap.Save(strFileName, System.Drawing.Imaging.ImageFormat.Png);
        }
        public byte[] SavePng()
        {

            Bitmap bitmap = new Bitmap(m_nWidth + 20, m_nHeight + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);
            MemoryStream ms = new MemoryStream();

            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }
        public void SetParam(int nWidth = 400, int nHeight = 200, string strText = "示例单位", string strHxColor = "fc010d")
        {
            m_nHeight = nHeight;
            m_nWidth = nWidth;
            m_strText = strText;

            FontFamily fontfy = PrivateFontMgr.LoadYouYuan();

            double n = Math.Sqrt(m_strText.Length);

            int nPenSize = 4;

            // The colour string is read as for the round seal: the first six hex digits give red,
            // green and blue in pairs.
            System.Drawing.Color hxColor = System.Drawing.Color.FromArgb(
                            int.Parse(strHxColor.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                            int.Parse(strHxColor.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                            int.Parse(strHxColor.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier));

            m_Pen = new Pen(hxColor, nPenSize);
            // Font size is 60% of the frame height, truncated: a height of 200 gives 120 pixels.
            int nSize = (int)(nHeight * 0.6);

            m_Font = new Font(fontfy, nSize, FontStyle.Regular, GraphicsUnit.Pixel);
            m_Brush = new SolidBrush(hxColor);
        }
    }
}
