/*
 * Renders a square seal: a square outline with the text inside it, either as one centred string
 * for up to two characters or as a grid read in columns from the right. SetParam picks the font
 * size from the text length and sets the colour, so it must run before drawing. SavePng and
 * GetBase64 make a bitmap 20 px larger than the square and call DrawSquare and then DrawText.
 */
using System; 
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Drawing2D;

namespace DrawSeal
{
    public class MakeSquare
    {
        public MakeSquare()
        {
        }

        ~MakeSquare()
        {
        }

        //画正方形
        public void DrawSquare(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


            Rectangle rcDest = new Rectangle(10, 10, m_nSize, m_nSize);

            Graphics g = Graphics.FromImage(bitmap);

            graph.DrawRectangle(m_Pen, rcDest);
        }

        public void DrawText(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);

            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            StringFormat strFormat = new StringFormat();

            SizeF sf = graph.MeasureString(m_strText, m_Font);

            string strChar = "";

            int nLen = m_strText.Length;

            // Up to two characters, including an empty text, are drawn as one string centred in
            // the square; the +10 offsets match the square's 10 px margin.
            if (nLen <= 2)
            {
                strFormat.Alignment = StringAlignment.Center;
                PointF p = new PointF(m_nSize / 2 + 10, m_nSize / 2 - sf.Height / 2 + 10);
                graph.DrawString(m_strText, m_Font, m_Brush, p, strFormat);
            }
            else
                if (nLen > 2)
                {
                    strFormat.Alignment = StringAlignment.Center;
                    int nSingle = 0;
                    int nZhengQi = 0;
                    // The grid side is the square root of the length rounded up, so 6 characters
                    // give 3.
                    double nZheng = System.Math.Sqrt(nLen);
                    if ((int)nZheng < nZheng)
                    {
                        nZhengQi = (int)nZheng + 1;
                    }
                    else
                    {
                        nZhengQi = (int)nZheng;
                    }

                    // Integer division gives the cell width before it becomes a float: 200 / 3 =
                    // 66.
                    float nW = m_nSize / nZhengQi;
                    // Columns run right to left, and each column fills top to bottom. With 6
                    // characters and size 200, characters 0 to 2 go in the right column at X 175,
                    // characters 3 to 5 in the middle column at X 109, and the left column stays
                    // empty. The break leaves only the inner loop, so each later column breaks at
                    // once.
                    for (int i = nZhengQi - 1; i >= 0; --i)
                    {
                        for (int j = 0; j < nZhengQi; ++j)
                        {
                            PointF p = new PointF(i * nW + nW / 2 + 10, j * nW + nW / 2 - sf.Height / 2 + 10);
                            if (nSingle >= nLen)
                            {
                                break;
                            }
                            strChar = m_strText[nSingle].ToString();
                            ++nSingle;
                            graph.DrawString(strChar, m_Font, m_Brush, p, strFormat);
                        }
                    }
                }
        }


        public void SetParam(int nSize = 200, string strText = "蓝桥示例集团", string strHxColor="fc010d")
        {
            m_strText = strText;

            int nCol = 0;

            int nLen = m_strText.Length;

            double e = System.Math.Sqrt(nLen);

            if (e > (int)e)
            {
                nCol = (int)e + 1;
            }
            else
            {
                nCol = (int)e;
            }

            m_nSize = nSize;

            int nLineWidth = 4;
            // Each pair of hex digits gives red, green and blue in turn; a string shorter than six
            // characters or with non-hex digits throws.
            Color col = Color.FromArgb(Int32.Parse(strHxColor.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
              Int32.Parse(strHxColor.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
              Int32.Parse(strHxColor.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
            m_Pen = new Pen(col, nLineWidth);

            float nFontSize = 0;
            // An nCol below 3 means at most four characters, which get half the square less 30 px
            // (200 gives 70). Longer texts get the square divided by the unrounded square root of
            // the length, less 30, so 200 / sqrt(6) - 30 ≈ 51.6.
            if (nCol < 3)
            {
                nFontSize = m_nSize / 2 - 30;
            }
            else
            {
                nFontSize = m_nSize / (float)e - (30);
            }

            FontFamily ff = new FontFamily("幼圆");
            m_Font = new Font(ff, nFontSize, FontStyle.Regular, GraphicsUnit.Pixel);
            m_Brush = new SolidBrush(col);
        }

        public void SavePng(string strFileName)
        {
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
            Bitmap bitmap = new Bitmap(m_nSize + 20, m_nSize + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);

            bitmap.Save(strFileName, System.Drawing.Imaging.ImageFormat.Png);

        }

        public string GetBase64()
        {
            Bitmap bitmap = new Bitmap(m_nSize + 20, m_nSize + 20);
            DrawSquare(ref bitmap);
            DrawText(ref bitmap);

            return ConvertToBitmap.BitmapToBase64String(bitmap);

        }

        Pen m_Pen;
        Font m_Font;
        SolidBrush m_Brush;
        int m_nSize;
        string m_strText;
    }
}
