/*
 * Maps one row of the report definition table, with field names matching its columns, and adds a
 * lazily built url from the OrgWebS web service address.
 */
using System;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services.ExcelPort
{
    /// <summary>
    /// 报表定义EXP对于实体
    /// </summary>
    public class ExcelPortInfo
    {
        public string CN_G_ID;                 //报表定义ID
        public string CN_S_TYPE;               //报表类型
        public string CN_S_NAME;               //报表名称
        public string CN_S_DESC;               //报表描述  
        public string CN_G_TEMPLATE_FILEID;    //报表模板文件ID
        public string CN_S_FILE_NAME;          //报表模板文件名
        public string CN_T_CREATE;             //创建时间
        public string CN_S_CREATOR_NAME;       //创建人姓名
        public string CN_S_CONFIG_XML;         //报表生成配置XML
        public string CN_S_LAST_MDF;           //最近更改提示
        public string CN_S_FILE_SERVER;        //文件服务器

        /// <summary>
        /// Caches the base address for the lifetime of this instance; it stays null until url is
        /// first read.
        /// </summary>
        private string _url;
        public string url
        {
            get
            {
                // The service proxy is only created on first use, or again while the cached value
                // is empty; stripping "OrgWebS.cgi" leaves the folder that holds it, e.g.
                // ".../cgi/OrgWebS.cgi" becomes ".../cgi/".
                if (string.IsNullOrEmpty(_url))
                {
                    OrgWebS.OrgWebS disk_service = new OrgWebS.OrgWebS();
                    _url = disk_service.Url.Replace("OrgWebS.cgi", "");
                }
                return _url;
            }
        }

    }
}
