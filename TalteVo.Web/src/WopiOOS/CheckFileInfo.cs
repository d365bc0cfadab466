namespace TalteVo.Services.WopiOOS
{
    /// <summary>
    /// WOPI CheckFileInfo: what Office Online Server is told of the file it opens (metadata and
    /// the user's rights), sent by the page that opens it as the JSON wFileId.
    /// </summary>
    public class CheckFileInfo
    {
        public string BaseFileName { get; set; }
        public string OwnerId { get; set; }
        public long Size { get; set; }
        public string SHA256 { get; set; }
        public string Version { get; set; }
        public string UserId { get; set; }
        public string UserFriendlyName { get; set; }
        public bool UserCanWrite { get; set; }
        public bool SupportsUpdate { get; set; }
        public bool SupportsLocks { get; set; }
        public bool DisablePrint { get; set; }
    }
}
