/*
 * Flattens a catalog tree into catDocList by fetching one catalog's entries, adding each document
 * and sub-catalog with a computed path, then recursing into each sub-catalog. Paths come from the
 * caller's path plus the shared static Serialnumber.item_name, which is swapped to the child's
 * name before recursing and restored afterwards.
 */
using TalteVo.Services;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        [LoginNeed]
        public void get_file_listexcel(dynamic query, CatDocList catDocList, string path)
        {
            Ret ret = new Ret();
            DMSService dms = new DMSService();

            ret = dms.GetCatDocList(query);

            foreach (var j in ret.data.Body)
            {
                if (j.Key == "doc")
                {
                    foreach (DocInfo doc in j.Value)
                    {
                        // For example, path "C:\out\" with item_name "Reports" gives
                        // "C:\out\Reports\".
                        doc.FilePath = path + Serialnumber.item_name + "\\";
                        catDocList.DocInfo.Add(doc);
                    }
                }
                if (j.Key == "cat")
                {
                    foreach (CatalogInfo catinfo in j.Value)
                    {
                        catinfo.FolderPath = path + Serialnumber.item_name + "\\";
                        string parentName = Serialnumber.item_name;
                        Serialnumber.item_name = catinfo.Name;
                        catDocList.CatalogInfo.Add(catinfo);

                        // Copies the paging and filter settings but targets the child catalog and
                        // clears type.
                        dynamic new_query = new {
                            cabinet_id = query.cabinet_id,
                            catalog_id = catinfo.ID,
                            include_catalog = query.include_catalog,
                            pindex = query.pindex,
                            psize = query.psize,
                            downaudio = query.downaudio,
                            order = query.order,
                            type = "",
                        };
                        ret = dms.GetCatDocList(query);
                        // The child's FolderPath becomes the base path, so recursion depth follows
                        // the catalog nesting.
                        get_file_listexcel(new_query, catDocList, catinfo.FolderPath);
                        Serialnumber.item_name = parentName;
                    }
                }
            }
        }
    }
}
