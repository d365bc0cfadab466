/*
 * Produces seal images as Base64 strings. Each seal method creates a fresh DrawSeal drawer, passes
 * the size, text and colour through SetParam, and then reads GetBase64, so SetParam has to come
 * first. The QR method calls a static encoder instead. No state is kept between calls.
 */
namespace TalteVo.Services.Stamp
{
    /// <summary>
    /// 绘制印章
    /// </summary>
    public class StampDraw
    {
        public string MakeCircle(int nSize, string strText, string strSubText, string strSubText1, string strColor)
        {
            DrawSeal.MakeCircle draw = new DrawSeal.MakeCircle();
            draw.SetParam(nSize, strText, strSubText, strSubText1, strColor);
            return draw.GetBase64();
        }

        public string MakeSquare(int nSize, string strText, string strColor)
        {
            DrawSeal.MakeSquare draw = new DrawSeal.MakeSquare();
            draw.SetParam(nSize, strText, strColor);
            return draw.GetBase64();
        }

        /// <summary>
        /// Rectangular seals take separate width and height instead of the single size used by the
        /// circle and square.
        /// </summary>
        public string MakeRectan(int nWidth, int nHeight, string strText, string strColor)
        {
            DrawSeal.MakeRectan draw = new DrawSeal.MakeRectan();
            draw.SetParam(nWidth, nHeight, strText, strColor);
            return draw.GetBase64();
        }

        public string MakeQrCode(int nSize, string strText)
        {
            return DrawSeal.QrCode.EncodeToBase64(nSize, strText);
        }
    }
}
