using TalteVo.Services;
using TalteVo.Web.Models;
using System.Web;
using System.Web.Mvc;


namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
         /// <summary>
         /// Recursive walk. Documents and catalogs are appended to the caller's catDocList, so the
         /// same instance must be passed down. Each level appends its folder name (starting from
         /// Serialnumber.item_name) plus "\\" to path.
         /// </summary>
         [Framework.LoginNeed]
         public void get_file_list(dynamic query, CatDocList catDocList,string path)
         {
             get_file_list_in(query, catDocList, path, Serialnumber.item_name);
         }

         private void get_file_list_in(dynamic query, CatDocList catDocList, string path, string item_name)
         {
             Ret ret = new Ret();
             DMSService doc = new DMSService();
             ret = doc.GetCatDocList(query);
             foreach (var m in ret.data.Body)
             {
                 if (m["Key"] == "doc")
                 {
                     foreach (var c in m["Value"])
                     {
                         DocInfo _doc = (DocInfo)c;
                         // The folder path is built from the current folder name, not
                         // from a field of the document.
                         _doc.FilePath = path + item_name + "\\";
                         catDocList.DocInfo.Add(_doc);
                     }
                 }
                 if (m["Key"] == "cat")
                 {
                     foreach (var c in m["Value"])
                     {
                         var b = (CatalogInfo)c;
                         // Each sibling catalog gets its own folder path built from this level's path.
                         string folder_path = path + item_name + "\\";
                         b.FolderPath = folder_path;
                         catDocList.CatalogInfo.Add(b);
                         object doc_info = new
                         {
                             cabinet_id = query.cabinet_id,
                             catalog_id = b.ID,
                             include_catalog = query.include_catalog,
                             pindex = query.pindex,
                             psize = query.psize,
                             downaudio = query.downaudio,
                             order = query.order,
                             db_param = "",
                         };
                         ret = doc.GetCatDocList(query);
                         // The child query copies the paging and filter fields from the caller's
                         // query and swaps catalog_id for this catalog's ID.
                         get_file_list_in(doc_info, catDocList, folder_path, b.Name);
                     }
                 }
             }
         }
                
              
    }
}
