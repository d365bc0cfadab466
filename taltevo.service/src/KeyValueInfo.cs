namespace taltevo.service
{
    /// <summary>
    /// Lowercase public fields; name-based binding must match this casing.
    /// </summary>
    public class KeyValueInfo
    {

        /// <summary>
        /// key
        /// </summary>
        public string key;
        /// <summary>
        /// 参数值
        /// </summary>
        public string value;

    }
}
