/*
 * Renders a rectangular seal: a coloured rectangle outline with the text drawn once inside it,
 * stretched to the rectangle's width. SetParam must run first, because it sets the size, text,
 * font, pen and brush that DrawSquare and DrawText read. SavePng and GetBase64 then build a bitmap
 * 20 px larger than the rectangle in each direction and draw the frame before the text.
 */
using System; 
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Drawing2D;

namespace DrawSeal
{
    public class MakeRectan
    {
        public MakeRectan()
        {
        }

        ~MakeRectan()
        {
        }

        //画方形边
        public void DrawSquare(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


            // The rectangle starts at (10, 10) on a bitmap 20 px larger, leaving a 10 px margin on
            // every side.
            Rectangle rcDest = new Rectangle(10, 10, m_nWidth, m_nHeight);

            Graphics g = Graphics.FromImage(bitmap);

            graph.DrawRectangle(m_Pen, rcDest);
        }

        //画文字
        public void DrawText(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);

            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;

            int nLen = m_strText.Length;

            SizeF sf = graph.MeasureString(m_strText, m_Font);

            // Renders the text into its own bitmap with 5 px padding so DrawImage can stretch it
            // to m_nWidth, however long the text is.
            Bitmap newbitmap = new Bitmap((int)sf.Width + 10, (int)sf.Height + 10);
            Graphics textGraph = Graphics.FromImage(newbitmap);
            textGraph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            PointF p = new PointF(5, 5);
            textGraph.DrawString(m_strText, m_Font, m_Brush, p, strFormat);

            // Y = (10 + height - textHeight) / 2 centres the padded image, which is textHeight +
            // 10 tall, inside the rectangle spanning 10 to 10 + height.
            graph.DrawImage(newbitmap, 10, ((10+m_nHeight) -sf.Height) / 2,
                m_nWidth, (int)sf.Height+10);


        }

        //设置参数
        public void SetParam(int nWidth = 400, int nHeight = 200, string strText ="蓝桥示例集团", string strHxColor="fc010d")
        {
            m_nHeight = nHeight;
            m_nWidth = nWidth;
            m_strText = strText;

            FontFamily ff = new FontFamily("幼圆");

            int nLen = m_strText.Length;

            double e = System.Math.Sqrt((double)nLen);

            int nLineWidth = 4;
            Color col = Color.Red;
            // Each pair of hex digits gives red, green and blue in turn; a string shorter than six
            // characters or with non-hex digits throws.
            col = Color.FromArgb(Int32.Parse(strHxColor.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                Int32.Parse(strHxColor.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                Int32.Parse(strHxColor.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
            m_Pen = new Pen(col, nLineWidth);

            // The font size is 60 percent of the rectangle height, so 200 gives 120 px; text
            // length is ignored because DrawText stretches the text instead.
            int nSize = (int)(nHeight * 0.6);
            m_Font = new Font(ff, nSize, FontStyle.Regular, GraphicsUnit.Pixel);
            m_Brush = new SolidBrush(col);
        }

        //保存图片
        public void SavePng(string strFileName)
        {
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
            Bitmap bitmap = new Bitmap(m_nWidth + 20, m_nHeight + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);

            bitmap.Save(strFileName, System.Drawing.Imaging.ImageFormat.Png);

        }

        //获取图片的BASE64数据
        public string GetBase64()
        {
            Bitmap bitmap = new Bitmap(m_nWidth + 20, m_nHeight + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);

            return ConvertToBitmap.BitmapToBase64String(bitmap);
            
        }

        Pen m_Pen;
        Font m_Font;
        SolidBrush m_Brush;
        int m_nWidth;
        int m_nHeight;
        string m_strText;
    }
}
