/*
 * Draws a round seal on a square bitmap: an outer ring, a filled five-pointed star in the middle,
 * the main text arched along the top inside the ring, and one or two horizontal lines of sub text
 * below the star. Sizes, fonts and texts are kept in fields that SetParam derives from one size
 * value and a hex colour, and the Set methods then override single values. GetBase64 and both
 * SavePng overloads draw in the same order: ring, star, arched text, sub text, second sub text.
 * The pen and brush are created only in SetParam, so it must run before any drawing.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;

namespace DrawSeal
{
    public class MakeCircle
    {
        /// <summary>
        /// Brush and pen share the colour parsed in SetParam; the 4 pixel pen draws the ring and
        /// the star outline, and the brush fills the star and all text.
        /// </summary>
        private SolidBrush m_Brush;
        private Font m_fMainFont;
        private Font m_fSub1Font;
        private Font m_fSubFont;
        /// <summary>
        /// Angular step in degrees between neighbouring characters of the arched main text; 20 by
        /// default.
        /// </summary>
        private int m_nAngle;
        /// <summary>
        /// Ring radius in pixels, size/2 - 10, e.g. 90 for a 200 pixel seal, which leaves a 10
        /// pixel margin to the bitmap edge.
        /// </summary>
        private int m_nRadius;
        private int m_nSize;
        private int m_nSub1Pos;
        private int m_nSubPos;
        /// <summary>
        /// Radius of the circle through the star's five points: size/6 in the constructor but
        /// size/7 in SetParam, e.g. 28 for size 200.
        /// </summary>
        private int m_nTriRadius;
        private Pen m_Pen;
        private string m_strMainText;
        private string m_strSub1Text;
        private string m_strSubText;
        /// <summary>
        /// Approximation of 2π used to turn degrees into radians; it is static, so every instance
        /// shares one value.
        /// </summary>
        private static float TWO_PI;

        /// <summary>
        /// Defaults for a 200 pixel seal with the bundled font; pen and brush stay unset here.
        /// </summary>
        public MakeCircle()
        {
            FontFamily fontfy = PrivateFontMgr.LoadYouYuan();
            TWO_PI = 6.28318f;
            m_nSize = 200;
            m_fMainFont = new Font(fontfy, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSubFont = new Font(fontfy, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSub1Font = new Font(fontfy, m_nSize / 12, FontStyle.Regular, GraphicsUnit.Pixel);
            m_nRadius = m_nSize / 2 - 10;
            m_nTriRadius = m_nSize / 6;
            m_nAngle = 20;
            m_strSubText = "应用软件部";
            m_strMainText = "示例单位";
            m_nSubPos = m_nRadius / 2 - 20;
            m_strSub1Text = "";
            m_nSub1Pos = m_nRadius / 2 - 60;
        }

        /// <summary>
        /// The ring is centred on the bitmap; with size 200 and radius 90 it spans 10 to 190 on
        /// both axes.
        /// </summary>
        public void DrawRound(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Point point = new Point
            {
                X = m_nSize / 2,
                Y = m_nSize / 2
            };
            graphics.DrawEllipse(m_Pen, point.X - m_nRadius, point.Y - m_nRadius, 2 * m_nRadius, 2 * m_nRadius);
        }

        /// <summary>
        /// Lays the main text along the top of the ring one character at a time, each tilted to
        /// follow the circle. Characters sit on a circle of radius m_nRadius - 10, m_nAngle degrees
        /// apart and centred on the top. With 4 characters, chars 2 and 3 go at +10° and +30° and
        /// chars 1 and 0 at -10° and -30°; with 5, char 2 sits at 0°, chars 3 and 4 at +20° and
        /// +40°, and chars 1 and 0 at -20° and -40°.
        /// </summary>
        public void DrawSealText(ref Bitmap bitmap)
        {
            Point point;
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            StringFormat stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            float num = 0.0f;
            char[] chars = new char[20];
            int length = m_strMainText.Length;
            // Text longer than 19 characters is cut to fit the 20-slot buffer; empty text takes
            // the even branch, runs no loop and draws nothing.
            if (length >= 19)
                length = 19;
            for (int index = 0; index < length; ++index)
                chars[index] = m_strMainText[index];
            float num2 = m_nRadius - 10;
            float num3 = 0.0f;
            float num4 = 0.0f;
            // Angular step in radians, e.g. 20° gives about 0.349.
            float num5 = (float)(m_nAngle * (double)MakeCircle.TWO_PI / 360.0);
            point = new Point();
            point.X = point.Y = m_nSize / 2;
            if (length % 2 == 0)
            {
                for (int index = 0; index < length / 2; ++index)
                {
                    // Anchor on the text circle measured clockwise from straight up: x grows with
                    // the sine, and y shrinks with the cosine because screen y points down.
                    num3 = (float)(point.X + (double)num2 * Math.Sin((double)num5 / 2.0 + index * (double)num5));
                    num4 = (float)(point.Y - (double)num2 * Math.Cos((double)num5 / 2.0 + index * (double)num5));
                    num = m_nAngle / 2 + index * m_nAngle;
                    PointF[] pts = new PointF[2];
                    pts[0].X = num3;
                    pts[0].Y = num4;
                    // RotateTransform turns the drawing about the bitmap's top-left origin, so the
                    // anchor is mapped through the inverse matrix; drawn through the rotation, the
                    // glyph lands back on the computed spot, tilted by the same angle.
                    graphics.RotateTransform(num);
                    using (var m = graphics.Transform) { m.Invert(); m.TransformPoints(pts); }
                    string s = chars[length / 2 + index].ToString();
                    graphics.DrawString(s, m_fMainFont, m_Brush, pts[0], stringFormat);
                    // Resetting after each glyph keeps the rotations from adding up.
                    graphics.ResetTransform();
                }
                for (int index = 0; index < length / 2; ++index)
                {
                    num3 = (float)(point.X - (double)num2 * Math.Sin((double)num5 / 2.0 + index * (double)num5));
                    num4 = (float)(point.Y - (double)num2 * Math.Cos((double)num5 / 2.0 + index * (double)num5));
                    // The left half mirrors the right: a negative sine offset and a negative
                    // rotation.
                    num = (float)-((double)(m_nAngle / 2 + index * m_nAngle));
                    PointF[] pts = new PointF[2];
                    pts[0].X = num3;
                    pts[0].Y = num4;
                    graphics.RotateTransform(num);
                    using (var m = graphics.Transform) { m.Invert(); m.TransformPoints(pts); }
                    // The index counts down from the character just left of centre, so the left
                    // half is filled outward toward the first character.
                    string s = chars[length / 2 - index - 1].ToString();
                    graphics.DrawString(s, m_fMainFont, m_Brush, pts[0], stringFormat);
                    graphics.ResetTransform();
                }
            }
            else
            {
                // Odd count: the middle character is drawn unrotated at the top of the text
                // circle, and the others follow in whole steps on either side.
                num = 0.0f;
                PointF[] pts = new PointF[2];
                pts[0].X = point.X;
                pts[0].Y = point.Y - num2;
                graphics.RotateTransform(num);
                using (var m = graphics.Transform) { m.Invert(); m.TransformPoints(pts); }
                char ch = chars[(length - 1) / 2];
                string s1 = ch.ToString();
                graphics.DrawString(s1, m_fMainFont, m_Brush, pts[0], stringFormat);
                graphics.ResetTransform();
                for (int index = 1; index < (length + 1) / 2; ++index)
                {
                    // Unlike the even case there is no half-step offset, because the middle
                    // character already occupies 0°.
                    num3 = (float)(point.X + (double)num2 * Math.Sin(index * (double)num5));
                    num4 = (float)(point.Y - (double)num2 * Math.Cos(index * (double)num5));
                    num = (float)(index * (double)m_nAngle);
                    pts[0].X = num3;
                    pts[0].Y = num4;
                    graphics.RotateTransform(num);
                    using (var m = graphics.Transform) { m.Invert(); m.TransformPoints(pts); }
                    ch = chars[(length - 1) / 2 + index];
                    string s2 = ch.ToString();
                    graphics.DrawString(s2, m_fMainFont, m_Brush, pts[0], stringFormat);
                    graphics.ResetTransform();
                }
                for (int index = 1; index < (length + 1) / 2; ++index)
                {
                    num3 = (float)(point.X - (double)num2 * Math.Sin(index * (double)num5));
                    num4 = (float)(point.Y - (double)num2 * Math.Cos(index * (double)num5));
                    num = (float)-(index * (double)m_nAngle);
                    pts[0].X = num3;
                    pts[0].Y = num4;
                    graphics.RotateTransform(num);
                    using (var m = graphics.Transform) { m.Invert(); m.TransformPoints(pts); }
                    string s3 = chars[(length - 1) / 2 - index].ToString();
                    graphics.DrawString(s3, m_fMainFont, m_Brush, pts[0], stringFormat);
                    graphics.ResetTransform();
                }
            }
        }

        /// <summary>
        /// Centres the sub text horizontally below the star. The square root is the distance from
        /// the centre down to where a chord as wide as the measured text meets the ring; the
        /// drawing point comes from that, less half the text height and 3 pixels, so wider text
        /// sits higher.
        /// </summary>
        public void DrawSubText(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            StringFormat stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            SizeF sizeF = graphics.MeasureString(m_strSubText, m_fSubFont);
            double num1 = Math.Sqrt(m_nRadius * (double)m_nRadius - (double)sizeF.Width / 2.0 * ((double)sizeF.Width / 2.0));
            Point point = new Point(m_nSize / 2, (int)num1 + m_nRadius - (int)sizeF.Height / 2 - 3);
            graphics.DrawString(m_strSubText, m_fSubFont, m_Brush, (PointF)point, stringFormat);
        }

        /// <summary>
        /// Places the second sub text one of its own line heights above the first, measuring the
        /// first sub text exactly as DrawSubText does; an empty m_strSub1Text draws nothing
        /// visible.
        /// </summary>
        public void DrawSubText1(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            StringFormat stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            SizeF sizeF1 = graphics.MeasureString(m_strSubText, m_fSubFont);
            double num1 = Math.Sqrt(m_nRadius * (double)m_nRadius - (double)sizeF1.Width / 2.0 * ((double)sizeF1.Width / 2.0));
            SizeF sizeF2 = graphics.MeasureString(m_strSub1Text, m_fSub1Font);
            Point point = new Point(m_nSize / 2, (int)num1 + m_nRadius - (int)sizeF1.Height / 2 - 3 - (int)sizeF2.Height);
            graphics.DrawString(m_strSub1Text, m_fSub1Font, m_Brush, (PointF)point, stringFormat);
        }

        /// <summary>
        /// Draws a filled five-pointed star centred on the bitmap. The five vertices lie on a
        /// circle of radius m_nTriRadius, 72° apart and starting straight up; visiting them in the
        /// order 0, 2, 4, 1, 3 joins every second point into a pentagram, and the Winding fill mode
        /// also fills the inner pentagon, which Alternate would leave empty.
        /// </summary>
        public void DrawTri(ref Bitmap bitmap)
        {
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Point[] points1 = new Point[5];
            Point[] points2 = new Point[5];
            int num = m_nTriRadius;
            Point point;
            point = new Point();
            point.X = point.Y = m_nSize / 2;
            for (int index = 0; index < 5; ++index)
            {
                // Coordinates are truncated to whole pixels, e.g. with radius 28 point 1 lies
                // about 26 right of and 8 above the centre.
                points1[index].Y = point.Y - (int)(num * Math.Cos(TWO_PI * 72.0 * index / 360.0));
                points1[index].X = point.X + (int)(num * Math.Sin(TWO_PI * 72.0 * index / 360.0));
            }
            points2[0] = points1[0];
            points2[1] = points1[2];
            points2[2] = points1[4];
            points2[3] = points1[1];
            points2[4] = points1[3];
            graphics.DrawPolygon(m_Pen, points2);
            System.Drawing.Drawing2D.FillMode fillMode = System.Drawing.Drawing2D.FillMode.Winding;
            graphics.FillPolygon(m_Brush, points2, fillMode);
        }

        ~MakeCircle()
        {

        }

        /// <summary>
        /// Draws a new seal from the current fields and returns it as Base64 PNG text; if encoding
        /// fails, the string holds an error message instead.
        /// </summary>
        public string GetBase64()
        {

            Bitmap bitmap = new Bitmap(m_nSize, m_nSize);
            DrawRound(ref bitmap);
            DrawTri(ref bitmap);
            DrawSealText(ref bitmap);
            DrawSubText(ref bitmap);
            DrawSubText1(ref bitmap);

            return ConvertToBitmap.BitmapToBase64String(bitmap);
        }

        public int GetRoundRadius()
        {
            return m_nRadius;
        }

        public int GetTriRadius()
        {
            return m_nTriRadius;
        }

        /// <summary>
        /// Any existing file at the path is deleted first, then the seal is drawn and written as
        /// PNG.
        /// </summary>
        public void SavePng(string strFileName)
        {
            if (File.Exists(strFileName))
            {
                File.Delete(strFileName);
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
        /// Same drawing as the file overload, returning the encoded PNG bytes.
        /// </summary>
        public byte[] SavePng()
        {

            Bitmap bitmap = new Bitmap(m_nSize, m_nSize);
            DrawRound(ref bitmap);
            DrawTri(ref bitmap);
            DrawSealText(ref bitmap);
            DrawSubText(ref bitmap);
            DrawSubText1(ref bitmap);
            MemoryStream ms = new MemoryStream();

            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        /// <summary>
        /// Changes only the spacing of the arched characters; a later SetParam resets it to 20.
        /// </summary>
        public void SetMainAngle(int n)
        {
            m_nAngle = n;
        }

        /// <summary>
        /// An empty name loads the bundled font through PrivateFontMgr, and any other name is
        /// looked up as an installed family; the size is in pixels.
        /// </summary>
        public void SetMainFont(string strFontName, float fSize)
        {
            FontFamily ffy = null;
            if (strFontName == "")
            {
                ffy = PrivateFontMgr.LoadYouYuan();
            }
            else
            {
                ffy = new FontFamily(strFontName);
            }

            m_fMainFont = new Font(ffy, fSize, FontStyle.Regular, GraphicsUnit.Pixel);
        }
        public void SetMainText(string strText)
        {
            m_strMainText = strText;
        }

        /// <summary>
        /// Rebuilds every field from one size: with nSize 200 the ring radius is 90, the star
        /// radius 28, the main and sub fonts 20 pixels and the second sub font 16 (200/12 with
        /// integer division). strHxColor needs at least six hex digits, read as red, green and blue
        /// pairs, e.g. "102030" gives 16, 32, 48; a shorter or non-hex string throws. Earlier Set
        /// overrides are lost.
        /// </summary>
        public void SetParam(int nSize = 200, string strMainText = "示例单位", string strSubText = "应用软件部", string strSubTest1 = "", string strHxColor = "fc010d")
        {
            FontFamily fontfy = PrivateFontMgr.LoadYouYuan();
            int nPenSize = 4;

            System.Drawing.Color hxColor = System.Drawing.Color.FromArgb(
                            int.Parse(strHxColor.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                            int.Parse(strHxColor.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                            int.Parse(strHxColor.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier));

            m_Pen = new Pen(hxColor, nPenSize);
            m_Brush = new SolidBrush(hxColor);

            // Because TWO_PI is static, this also sets it for every other instance.
            TWO_PI = 6.28318f;
            m_nSize = nSize;
            m_fMainFont = new Font(fontfy, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSubFont = new Font(fontfy, m_nSize / 10, FontStyle.Regular, GraphicsUnit.Pixel);
            m_fSub1Font = new Font(fontfy, m_nSize / 12, FontStyle.Regular, GraphicsUnit.Pixel);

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
        /// The ring, the arched text and the sub text positions all derive from this radius, but
        /// the bitmap size does not.
        /// </summary>
        public void SetRoundRadius(int n)
        {
            m_nRadius = n;
        }

        public void SetSub1Font(string strFontName, float fSize)
        {
            FontFamily ffy = null;
            if (strFontName == "")
            {
                ffy = PrivateFontMgr.LoadYouYuan();
            }
            else
            {
                ffy = new FontFamily(strFontName);
            }
            m_fSub1Font = new Font(ffy, fSize, FontStyle.Regular, GraphicsUnit.Pixel);

        }

        public void SetSub1Pos(int n)
        {
            m_nSub1Pos = n;
        }

        public void SetSub1Text(string strSubText)
        {
            m_strSub1Text = strSubText;
        }

        public void SetSubFont(string strFontName, float fSize)
        {
            FontFamily ffy = null;
            if (strFontName == "")
            {
                ffy = PrivateFontMgr.LoadYouYuan();
            }
            else
            {
                ffy = new FontFamily(strFontName);
            }

            m_fSubFont = new Font(ffy, fSize, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public void SetSubPos(int n)
        {
            m_nSubPos = n;
        }

        public void SetSubText(string strSubText)
        {
            m_strSubText = strSubText;
        }

        public void SetTriRadius(int n)
        {
            m_nTriRadius = n;
        }
    }
}
