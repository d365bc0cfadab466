using System.Collections.Generic;
using TalteVo.Services;

namespace TalteVo.Web.Models
{
    /// <summary>
    /// The documents and folders of a cabinet folder, gathered folder by folder for the DMS
    /// exports (file list, Excel).
    /// </summary>
    public class CatDocList
    {
        public List<DocInfo> DocInfo = new List<DocInfo>();
        public List<CatalogInfo> CatalogInfo = new List<CatalogInfo>();
    }

    /// <summary>
    /// A cabinet's list style (the JSON its style setting holds): the attribute columns shown.
    /// </summary>
    public class DefStyleInfo
    {
        public List<ColList> ColList;
    }

    /// <summary>
    /// One column of a list style: the attribute shown and its heading.
    /// </summary>
    public class ColList
    {
        public string attr;
        public string name;
    }
}
