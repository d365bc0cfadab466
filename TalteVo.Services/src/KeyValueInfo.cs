/*
 * Holds one key and its value as two public string fields.
 */
namespace TalteVo.Services
{
    public class KeyValueInfo
    {
        public string key;
        public string value;
    }
}
