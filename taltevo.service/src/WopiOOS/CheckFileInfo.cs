// WOPI CheckFileInfo (namespace taltevo.service.WopiOOS):
// what taltevo.work's WOPI endpoint (oosWOPIController.Get) answers Office Online Server with.
// The endpoint reads it from the wFileId JSON that DMSController.dDUrl and DViewController put in
// the WOPI source address (WopiAppHelper.FomartUrl): { size | id, fileid, filename, ... }.
using Newtonsoft.Json;

namespace taltevo.service.WopiOOS
{
    public class CheckFileInfo
    {
        public string BaseFileName { get; set; }
        public string OwnerId { get; set; }
        public long Size { get; set; }
        public string Version { get; set; }
        public bool DisablePrint { get; set; }

        [JsonProperty("filename")]
        private string FileName { set { BaseFileName = value; } }
        [JsonProperty("fileid")]
        private string FileID { set { Version = value; } }
        /// <summary>
        /// DViewController names the file's size "id".
        /// </summary>
        [JsonProperty("id")]
        private long ID { set { Size = value; } }
    }
}
