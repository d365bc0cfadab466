/*
 * Renders a round seal onto a square bitmap: an outer ring, a filled five-pointed star at the
 * centre, a main text laid one character at a time along the top arc, and two horizontal text
 * lines near the bottom. SetParam fills the shared fields (size, radii, fonts, colour, texts), and
 * the Set methods change single values; the Draw methods only read those fields. The constructor
 * assigns no pen or brush, so SetParam must run before any drawing. SavePng and GetBase64 create
 * an m_nSize by m_nSize bitmap and call the Draw methods in a fixed order, so later layers paint
 * over earlier ones.
 */
using System; 
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Drawing2D;

namespace DrawSeal
{
    public class MakeCircle
    {
        /// <summary>
        /// Sets default geometry for a 200 px image, with font sizes taken from m_nSize by integer
        /// division (200 / 10 = 20 px). It leaves m_Pen and m_Brush unassigned.
        /// </summary>
        public MakeCircle()
        {
            FontFamily ff = new FontFamily("幼圆");

            TWO_PI = 6.28318f;
            m_nSize = 200;
            m_fMainFont = new Font(ff, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSubFont = new Font(ff, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSub1Font = new Font(ff, m_nSize / 12, FontStyle.Regular, GraphicsUnit.Pixel);
            // The ring radius leaves a 10 px margin inside the image: a size of 200 gives a radius
            // of 90.
            m_nRadius = m_nSize / 2 - 10;
            m_nTriRadius = m_nSize / 6;
            m_nAngle = 20;

            m_strSubText = "应用软件部";
            m_strMainText = "蓝桥示例集团";

            m_nSubPos = m_nRadius / 2 - 20;

            m_strSub1Text = "";
            m_nSub1Pos = m_nRadius / 2 - 60;
        }

        ~MakeCircle()
        {
        }

        /// <summary>
        /// Draws the ring around the image centre; with size 200 and radius 90 the bounding box is
        /// (10, 10, 180, 180). The pen straddles that outline.
        /// </summary>
        public void DrawRound(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);

            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Point center = new Point();
            center.X = m_nSize / 2;
            center.Y = m_nSize / 2;

            graph.DrawEllipse(m_Pen, center.X - m_nRadius, center.Y - m_nRadius, 2 * m_nRadius, 2 * m_nRadius);
        }

        public void DrawTri(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);

            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            var vertices = new Point[5];
            var vertices1 = new Point[5];
            int nRadius = m_nTriRadius;

            Point center = new Point();
            center.X = center.Y = m_nSize / 2;

            // Places five points on a circle of m_nTriRadius, 72 degrees apart, starting straight
            // above the centre because angle 0 gives Y = centre - radius. With size 200 and
            // SetParam's radius of 200 / 7 = 28, point 0 is (100, 72).
            for (int i = 0; i < 5; ++i)
            {
                vertices[i].Y = (int)(center.Y - nRadius * System.Math.Cos(TWO_PI * 72.0f * i / 360.0f));
                vertices[i].X = (int)(center.X + nRadius * System.Math.Sin(TWO_PI * 72.0f * i / 360.0f));
            }

            // The order 0, 2, 4, 1, 3 joins every second point, so the polygon traces a
            // five-pointed star instead of a pentagon.
            vertices1[0] = vertices[0];
            vertices1[1] = vertices[2];
            vertices1[2] = vertices[4];
            vertices1[3] = vertices[1];
            vertices1[4] = vertices[3];

            graph.DrawPolygon(m_Pen, vertices1);

            System.Drawing.Drawing2D.FillMode fm = new System.Drawing.Drawing2D.FillMode();
            // Winding fill also fills the inner pentagon where the star's edges cross; the
            // alternate mode would leave that region empty.
            fm = FillMode.Winding;
            graph.FillPolygon(m_Brush, vertices1, fm);

        }

        /// <summary>
        /// Rebuilds every drawing field from the arguments. strHxColor is read as three two-digit
        /// hex pairs for red, green and blue, so "ff8000" gives (255, 128, 0). A string shorter
        /// than six characters makes Substring throw, and non-hex digits make Int32.Parse throw.
        /// The star radius here is m_nSize / 7, smaller than the constructor's m_nSize / 6.
        /// </summary>
        public void SetParam(int nSize=200, string strMainText = "蓝桥示例集团", string strSubText = "应用软件部", string strSubTest1 = "", string strHxColor="fc010d")
        {

            FontFamily ff = new FontFamily("幼圆");

            int nLineWidth = 4;
            Color col = Color.FromArgb(Int32.Parse(strHxColor.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
               Int32.Parse(strHxColor.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
               Int32.Parse(strHxColor.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
            m_Pen = new Pen(col, nLineWidth);
            m_Brush = new SolidBrush(col);


            // TWO_PI is static, so this assignment is shared by every instance.
            TWO_PI = 6.28318f;
            m_nSize = nSize;
            m_fMainFont = new Font(ff, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSubFont = new Font(ff, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSub1Font = new Font(ff, m_nSize / 12, FontStyle.Regular, GraphicsUnit.Pixel);
            m_nRadius = m_nSize / 2 - 10;
            m_nTriRadius = m_nSize / 7;
            m_nAngle = 20;

            m_strSubText = strSubText;
            m_strMainText = strMainText;

            m_nSubPos = m_nRadius / 2 - 20;

            m_strSub1Text = strSubTest1;

            m_nSub1Pos = m_nRadius / 2 - 60;
        }

        /// <summary>
        /// Lays the main text over the top of the ring, one character at a time and symmetric about
        /// the vertical axis. Neighbouring characters are m_nAngle degrees apart on a circle 10 px
        /// inside the ring.
        /// </summary>
        public void DrawSealText(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);

            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            var vertices = new PointF[1];
            Point center = new Point();

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;

            float nRotate = 0;
            string strChar = "";
            char[] arrChar = new char[20];
            int nLen = m_strMainText.Length;

            // Only the first 19 characters are used, which fits arrChar's 20 slots. An empty text
            // draws nothing because every loop is skipped.
            if (nLen >= 19)
                nLen = 19;

            for (int i = 0; i < nLen; ++i)
            {
                arrChar[i] = ((char)m_strMainText[i]);
            }
            center.X = center.Y = m_nSize / 2;
            int nRadius = m_nRadius - 10;
            float x1 = 0.0f;
            float y1 = 0.0f;
            float nIntervalAngle = 0.0f;
            // Converts the per-character step from degrees to radians for Sin and Cos.
            nIntervalAngle = m_nAngle * TWO_PI / 360.0f;

            // With an even count, no character sits at the top, and positions start half a step
            // from vertical. For 6 characters at 20 degrees, the right half goes at 10, 30 and 50
            // degrees with characters 3, 4 and 5, and the left half at -10, -30 and -50 with
            // characters 2, 1 and 0. The text therefore reads left to right over the top.
            if (nLen % 2 == 0)
            {
                for (int i = 0; i < nLen / 2; ++i)
                {
                    x1 = (float)(center.X + nRadius * System.Math.Sin(nIntervalAngle / 2 + i * nIntervalAngle));
                    y1 = (float)(center.Y - nRadius * System.Math.Cos(nIntervalAngle / 2 + i * nIntervalAngle));

                    nRotate = m_nAngle / 2 + i * m_nAngle;
                    vertices = new PointF[2];
                    vertices[0].X = (float)x1;
                    vertices[0].Y = (float)y1;
                    // Rotating the world by the position's angle turns the glyph to follow the
                    // arc. TransformPoints from Page to World maps the wanted page position back
                    // through that rotation, so the rotated string still lands there.
                    graph.RotateTransform(nRotate);
                    graph.TransformPoints(CoordinateSpace.World, CoordinateSpace.Page, vertices);
                    {
                        char c = ((char)arrChar[nLen / 2 + i]);
                        strChar = c.ToString();
                        graph.DrawString(strChar, m_fMainFont, m_Brush, vertices[0], strFormat);
                    }
                    // Resetting after each character stops the rotations from adding up.
                    graph.ResetTransform();
                }


                for (int i = 0; i < nLen / 2; ++i)
                {
                    x1 = (float)(center.X - nRadius * System.Math.Sin(nIntervalAngle / 2 + i * nIntervalAngle));
                    y1 = (float)(center.Y - nRadius * System.Math.Cos(nIntervalAngle / 2 + i * nIntervalAngle));

                    nRotate = -(m_nAngle / 2 + i * m_nAngle);
                    vertices = new PointF[2];
                    vertices[0].X = (float)x1;
                    vertices[0].Y = (float)y1;
                    graph.RotateTransform(nRotate);
                    graph.TransformPoints(CoordinateSpace.World, CoordinateSpace.Page, vertices);
                    {
                        char c = ((char)arrChar[nLen / 2 - i - 1]);
                        strChar = c.ToString();
                        graph.DrawString(strChar, m_fMainFont, m_Brush, vertices[0], strFormat);
                    }
                    graph.ResetTransform();
                }
                return;
            }
            else
            {
                // With an odd count, the middle character sits at the top unrotated and the rest
                // pair off at whole steps on either side. For 5 characters at 20 degrees, index 2
                // goes at 0, indices 3 and 4 at 20 and 40, and indices 1 and 0 at -20 and -40.
                nRotate = 0;
                vertices = new PointF[2];
                vertices[0].X = center.X;
                vertices[0].Y = (float)(center.Y - nRadius);
                graph.RotateTransform(nRotate);
                graph.TransformPoints(CoordinateSpace.World, CoordinateSpace.Page, vertices);
                {
                    char c = ((char)arrChar[(nLen - 1) / 2]);
                    strChar = c.ToString();
                    graph.DrawString(strChar, m_fMainFont, m_Brush, vertices[0], strFormat);
                }
                graph.ResetTransform();

                for (int i = 1; i < (nLen + 1) / 2; ++i)
                {
                    x1 = (float)(center.X + nRadius * System.Math.Sin(i * nIntervalAngle));
                    y1 = (float)(center.Y - nRadius * System.Math.Cos(i * nIntervalAngle));

                    nRotate = i * m_nAngle;
                    vertices[0].X = (float)x1;
                    vertices[0].Y = (float)y1;
                    graph.RotateTransform(nRotate);
                    graph.TransformPoints(CoordinateSpace.World, CoordinateSpace.Page, vertices);
                    {
                        char c = ((char)arrChar[(nLen - 1) / 2 + i]);
                        strChar = c.ToString();
                        graph.DrawString(strChar, m_fMainFont, m_Brush, vertices[0], strFormat);
                    }
                    graph.ResetTransform();
                }

                for (int i = 1; i < (nLen + 1) / 2; ++i)
                {
                    // Mirrors the right half with a negative X offset and a negative rotation,
                    // walking the indices down from the middle.
                    x1 = (float)(center.X - nRadius * System.Math.Sin(i * nIntervalAngle));
                    y1 = (float)(center.Y - nRadius * System.Math.Cos(i * nIntervalAngle));

                    nRotate = -(i * m_nAngle);
                    vertices[0].X = (float)x1;
                    vertices[0].Y = (float)y1;
                    graph.RotateTransform(nRotate);
                    graph.TransformPoints(CoordinateSpace.World, CoordinateSpace.Page, vertices);
                    {
                        char c = ((char)arrChar[(nLen - 1) / 2 - i]);
                        strChar = c.ToString();
                        graph.DrawString(strChar, m_fMainFont, m_Brush, vertices[0], strFormat);
                    }
                    graph.ResetTransform();
                }
            }
        }

        /// <summary>
        /// Centres the sub text horizontally and places it from the chord where a line as wide as
        /// the text meets the ring: nHor = sqrt(r² - (w/2)²) is that chord's distance from the
        /// centre. With radius 90 and a text 100 px wide, nHor is 74, so a text 23 px tall gets its
        /// top at 74 + 90 - 11 - 3 = 150. The Y uses m_nRadius as the centre instead of m_nSize /
        /// 2, which raises the line by 10 px.
        /// </summary>
        public void DrawSubText(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            SizeF sf = graph.MeasureString(m_strSubText, m_fSubFont);

            double nHor = System.Math.Sqrt((float)m_nRadius * (float)m_nRadius - sf.Width / 2 * (sf.Width / 2));

            Point p = new Point(m_nSize / 2, ((int)nHor + m_nRadius - (int)sf.Height / 2 - 3));

            graph.DrawString(m_strSubText, m_fSubFont, m_Brush, p, strFormat);


        }

        /// <summary>
        /// Measures the first sub text, not its own, so its anchor is DrawSubText's top position
        /// moved up by this line's height, putting it directly above that line. The result
        /// therefore also depends on m_strSubText and m_fSubFont.
        /// </summary>
        public void DrawSubText1(ref Bitmap bitmap)
        {
            Graphics graph = Graphics.FromImage(bitmap);
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            SizeF sf = graph.MeasureString(m_strSubText, m_fSubFont);

            double nHor = System.Math.Sqrt((float)m_nRadius * (float)m_nRadius - sf.Width / 2 * (sf.Width / 2));
            SizeF sf1 = graph.MeasureString(m_strSub1Text, m_fSub1Font);

            Point p = new Point(m_nSize / 2, ((int)nHor + m_nRadius - (int)sf.Height / 2 - 3 - (int)sf1.Height));

            graph.DrawString(m_strSub1Text, m_fSub1Font, m_Brush, p, strFormat);


        }

        /// <summary>
        /// Changes only the ring radius. Values that SetParam derives from it are not recomputed,
        /// and the next SetParam call overwrites it.
        /// </summary>
        public void SetRoundRadius(int n)
        {
            m_nRadius = n;
        }

        public int GetRoundRadius()
        {
            return m_nRadius;
        }

        public void SetTriRadius(int n)
        {
            m_nTriRadius = n;
        }

        public int GetTriRadius()
        {
            return m_nTriRadius;
        }

        public void SetMainText(string strText)
        {
            m_strMainText = strText;
        }

        /// <summary>
        /// Angle in degrees between neighbouring main-text characters.
        /// </summary>
        public void SetMainAngle(int n)
        {
            m_nAngle = n;
        }

        /// <summary>
        /// An empty name falls back to the class's default family; the size is in pixels. An
        /// unknown family name makes the FontFamily constructor throw.
        /// </summary>
        public void SetMainFont(string strFontName, float fSize)
        {
            if (strFontName == "")
            {
                strFontName = "幼圆";
            }
            FontFamily ff = new FontFamily(strFontName);

            m_fMainFont = new Font(ff, fSize, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public void SetSubText(string strSubText)
        {
            m_strSubText = strSubText;
        }

        public void SetSubPos(int n)
        {
            m_nSubPos = n;
        }

        public void SetSubFont(string strFontName, float fSize)
        {

            if (strFontName == "")
            {
                strFontName = "幼圆";
            }
            FontFamily ff = new FontFamily(strFontName);

            m_fSubFont = new Font(ff, fSize, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public void SetSub1Text(string strSubText) 
        {
            m_strSub1Text = strSubText;
        }

        public void SetSub1Pos(int n) 
        {
            m_nSub1Pos = n;
        }

        public void SetSub1Font(string strFontName, float fSize) 
        {
            if (strFontName == "")
            {
                strFontName = "幼圆";
            }
            FontFamily ff = new FontFamily(strFontName);

            m_fSub1Font = new Font(ff, fSize, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Deletes any existing file first, then draws a fresh bitmap and saves it as PNG.
        /// </summary>
        public void SavePng(string strFileName)
        {
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
            Bitmap bitmap = new Bitmap(m_nSize, m_nSize);
            DrawRound(ref bitmap);
            DrawTri(ref bitmap);
            DrawSealText(ref bitmap);
            DrawSubText(ref bitmap);
            DrawSubText1(ref bitmap);

            bitmap.Save(strFileName, System.Drawing.Imaging.ImageFormat.Png);

        }

        /// <summary>
        /// Uses the same drawing sequence as SavePng but passes the bitmap to
        /// ConvertToBitmap.BitmapToBase64String and returns its string.
        /// </summary>
        public string GetBase64()
        {
            Bitmap bitmap = new Bitmap(m_nSize,m_nSize);
            DrawRound(ref bitmap);
            DrawTri(ref bitmap);
            DrawSealText(ref bitmap);
            DrawSubText(ref bitmap);
            DrawSubText1(ref bitmap);

            return ConvertToBitmap.BitmapToBase64String(bitmap);
        }

        
        /// <summary>
        /// Ring radius in pixels; the arc text is drawn 10 px inside it, and both lower lines are
        /// positioned from it.
        /// </summary>
        int m_nRadius;
        int m_nTriRadius;
        string m_strMainText;
        int m_nAngle;
        Font m_fMainFont;
        Font m_fSubFont;
        string m_strSubText;
        int m_nSubPos;

        Font m_fSub1Font;
        string m_strSub1Text;
        int m_nSub1Pos;

        /// <summary>
        /// Shared by all instances and reassigned with the same value by the constructor and
        /// SetParam.
        /// </summary>
        static float TWO_PI;
        /// <summary>
        /// Side of the square output image in pixels, and the source of the centre point m_nSize /
        /// 2 used by every Draw method.
        /// </summary>
        int m_nSize;
        Pen m_Pen;
        SolidBrush m_Brush;
    }
}
