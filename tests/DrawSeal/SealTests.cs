using System.Drawing;
using System.IO;
using DrawSeal;
using Xunit;

namespace Tests.DrawSeal
{
    public class SealTests
    {
        // Counts the pixels of the seal's red (fc010d) among those of an image.
        static int RedPixels(Bitmap bmp)
        {
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.A > 128 && c.R > 200 && c.G < 80 && c.B < 80) n++;
                }
            return n;
        }

        [Fact]
        public void SquareSealDrawsFrameAndText()
        {
            var seal = new MakeSquare();
            seal.SetParam(120, "张三之印");
            using (var bmp = new Bitmap(new MemoryStream(seal.SavePng())))
            {
                Assert.Equal(140, bmp.Width);
                var frameOnly = new MakeSquare();
                frameOnly.SetParam(120, "");
                using (var empty = new Bitmap(new MemoryStream(frameOnly.SavePng())))
                    Assert.True(RedPixels(bmp) > RedPixels(empty) + 200);
            }
        }
    }
}
