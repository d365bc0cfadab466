/*
 * Holds an XML request template whose {0} placeholder is filled by string.Format.
 */
namespace ValdaNex
{
    public class RequestConfig
    {
        public static readonly string FileSGetInfo = "<Req><DataInfo><FileSFlag>{0}</FileSFlag></DataInfo></Req>";

        
    }
}
