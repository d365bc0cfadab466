/*
 * Renders the square, round and rectangular seals to PNG bytes, loads them back as bitmaps and
 * checks how many red pixels they hold and where they fall. The text and frame tests draw a second
 * seal with empty text. They treat only pixels red in the first image and not in the second as
 * text, so frame pixels drop out. The last two tests encode text as a QR code, once as base64 and
 * once as a file, and check it decodes back to the same text.
 */
using System;
using System.Drawing;
using System.IO;
using DrawSeal;
using Xunit;

namespace Tests.DrawSeal
{
    public class SealTests
    {
        // The seal's red (fc010d), drawn opaque enough to count.
        static bool IsRed(Color c)
        {
            return c.A > 128 && c.R > 200 && c.G < 80 && c.B < 80;
        }

        // Counts the pixels of the seal's red (fc010d) among those of an image.
        static int RedPixels(Bitmap bmp)
        {
            // Reads every pixel with GetPixel and counts those passing IsRed.
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (IsRed(bmp.GetPixel(x, y))) n++;
            return n;
        }

        [Fact]
        public void SquareSealDrawsFrameAndText()
        {
            var seal = new MakeSquare();
            seal.SetParam(120, "张三之印");
            using (var bmp = new Bitmap(new MemoryStream(seal.SavePng())))
            {
                // A seal of size 120 comes out 140 wide, a margin of 10 on each side, which puts
                // the frame at 10 to 130.
                Assert.Equal(140, bmp.Width);
                var frameOnly = new MakeSquare();
                frameOnly.SetParam(120, "");
                using (var empty = new Bitmap(new MemoryStream(frameOnly.SavePng())))
                    Assert.True(RedPixels(bmp) > RedPixels(empty) + 200);
            }
        }

        [Fact]
        public void SquareSealCentresTwoCharactersInFrame()
        {
            // The frame of a 120 seal runs from 10 to 130, so the text of two characters is centred on 70.
            var seal = new MakeSquare();
            seal.SetParam(120, "张三");
            var frameOnly = new MakeSquare();
            frameOnly.SetParam(120, "");
            using (var bmp = new Bitmap(new MemoryStream(seal.SavePng())))
            using (var frame = new Bitmap(new MemoryStream(frameOnly.SavePng())))
            {
                // Bounds start at the opposite extremes, so the first text pixel found sets all
                // four.
                int left = bmp.Width, right = 0, top = bmp.Height, bottom = 0;
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (IsRed(bmp.GetPixel(x, y)) && !IsRed(frame.GetPixel(x, y)))
                        {
                            left = Math.Min(left, x); right = Math.Max(right, x);
                            top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                        }
                // The text box's midpoint must fall within 3 pixels of 70, the frame's centre, on
                // each axis.
                Assert.InRange((left + right) / 2, 67, 73);
                Assert.InRange((top + bottom) / 2, 67, 73);
            }
        }

        [Fact]
        public void RoundSealCurvesMainTextInsideTopOfRing()
        {
            var seal = new MakeCircle();
            // The round seal is centred at (100, 100) for size 200. The band below is radius 50 to
            // 88 on the upper side, inside the ring of radius 90.
            seal.SetParam(200, "示例网络公司", "", "");
            var bare = new MakeCircle();
            bare.SetParam(200, "", "", "");
            using (var bmp = new Bitmap(new MemoryStream(seal.SavePng())))
            using (var ring = new Bitmap(new MemoryStream(bare.SavePng())))
            {
                // The text's own pixels must lie in the band just inside the ring (radius 90),
                // above the centre, and not in the star or outside the ring.
                int inBand = 0, elsewhere = 0;
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        if (!IsRed(bmp.GetPixel(x, y)) || IsRed(ring.GetPixel(x, y))) continue;
                        double r = Math.Sqrt((x - 100) * (x - 100) + (y - 100) * (y - 100));
                        if (y < 100 && r >= 50 && r <= 88) inBand++; else elsewhere++;
                    }
                Assert.True(inBand > 300, "text pixels in the band: " + inBand);
                // Stray text pixels must be fewer than one twentieth of those in the band.
                Assert.True(elsewhere < inBand / 20, "text pixels elsewhere: " + elsewhere);
            }
        }

        [Fact]
        public void RectangleSealStretchesTextAcrossFrame()
        {
            var seal = new MakeRectan();
            seal.SetParam(300, 100, "李四");
            var frameOnly = new MakeRectan();
            frameOnly.SetParam(300, 100, "");
            using (var bmp = new Bitmap(new MemoryStream(seal.SavePng())))
            using (var frame = new Bitmap(new MemoryStream(frameOnly.SavePng())))
            {
                // 300 by 100 plus a 10 margin on each side gives 320 by 120, with the frame from
                // 10 to 310 and 10 to 110.
                Assert.Equal(320, bmp.Width);
                Assert.Equal(120, bmp.Height);
                // Two characters fill the frame's whole width: text in its left and right quarters.
                int left = 0, right = 0, outside = 0;
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        if (!IsRed(bmp.GetPixel(x, y)) || IsRed(frame.GetPixel(x, y))) continue;
                        // x < 85 is the frame's left quarter (10 + 300 / 4), and x > 235 its right
                        // quarter (310 − 75). No text pixel may fall outside the frame.
                        if (x < 10 || x > 310 || y < 10 || y > 110) outside++;
                        else if (x < 85) left++;
                        else if (x > 235) right++;
                    }
                Assert.True(left > 300 && right > 300, "left " + left + ", right " + right);
                Assert.Equal(0, outside);
            }
        }

        [Fact]
        public void QrCodeDrawnFromTextDecodesToIt()
        {
            const string text = "电子印章 No.2024-017 https://example.com/stamp?id=17";
            // The text mixes non-ASCII and ASCII characters, so the round trip checks that both
            // survive encoding and decoding.
            string base64 = QrCode.EncodeToBase64(4, text);
            var bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(base64)));
            Assert.Equal(text, QrCode.BitmapToDecode(bmp));
        }

        [Fact]
        public void QrPictureFileDecodesBackToText()
        {
            // A GUID in the name keeps the file apart from any other in the temp folder. The
            // finally block deletes it even when the assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                QrCode.EncodeToPic(3, "问卷 42", file);
                Assert.Equal("问卷 42", QrCode.PicToDecode(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
