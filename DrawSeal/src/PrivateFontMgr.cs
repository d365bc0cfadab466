/*
 * Supplies the seal font by loading a bundled TrueType file from a path relative to the working
 * directory; if that fails for any reason, it falls back to an installed family looked up by name.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace DrawSeal
{
    public class PrivateFontMgr
    {
        public static FontFamily LoadYouYuan()
        {
            try
            {
                string fontPath = "PmExportRes\\youyuan.TTF";
                PrivateFontCollection pfc = new PrivateFontCollection();
                pfc.AddFontFile(fontPath);
                return pfc.Families[0];
            }
            catch (Exception)
            {
                return new FontFamily("幼圆");
            }
        }
    }
}
