using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using System.Text;

namespace TalteVo.Web.Controllers
{
    public partial class KnowledgeController : Controller
    {
        /// <summary>
        /// 知识点管理 导出数据
        /// </summary>
        public void OutFileList()
        {
            // The value of "type" picks one of five export shapes; any value other than an empty
            // string or one of the four names produces no response body.
            string id = Request["id"];
            string type = Request["type"];
            KnowledgePint kp_server = new KnowledgePint();
            // A missing "type" parameter yields null rather than an empty string, so it matches
            // none of the branches and nothing is written.
            if (type == "")
            {
                var areainfo = kp_server.GetareaList();
                // The output only resembles JSON: strings use single quotes, field values are
                // inserted without escaping, and trailing commas are left in, so a quote in any
                // name or content changes the structure.
                StringBuilder sb = new StringBuilder("{'export':'all',\r\n    'Area':[");
                sb.AppendLine();
                // The "as" cast yields null when data is not a List<KPArea>, and the foreach then
                // throws instead of skipping the area list.
                foreach (KPArea x in areainfo.data as List<KPArea>)
                {
                    sb.Append("{");
                    sb.Append("              'AreaName':'" + x.CN_S_AREA_NAME + "', 'Order':'" + x.CN_N_ORDER + "',\n\n");
                    var groupinfo = kp_server.GetgroupList(x.CN_G_ID);
                    foreach (KPGroup r in groupinfo.data as List<KPGroup>)
                    {
                        // A "Group" key and its opening bracket are emitted once per group, so an
                        // area with two groups repeats the key rather than listing both groups in
                        // one array.
                        sb.Append("              'Group':[\r\n                        {\n");
                        sb.Append("                    'GroupName':'" + r.CN_S_GROUP_NAME + "',  'Img':'" + r.CN_S_IMG_FONT + "', 'Color':'" + r.CN_S_COLOR + "', 'Order':'" + r.CN_N_ORDER + "',\n\n");
                        sb.Append("                       'KMItem':[\n");
                        var itemlist = kp_server.GetitemList(r.CN_G_ID);
                        foreach (KPitem p in itemlist.data as List<KPitem>)
                        {
                            sb.Append("                                 { 'title':'" + p.CN_S_KP_TITLE + "', 'Img':'" + p.CN_S_IMG_FONT + "', 'Color':'" + p.CN_S_COLOR + "', 'Order':'" + p.CN_N_ORDER + "', 'type':'" + p.CN_S_KP_TYPE + "', 'content':'" + p.CN_TXT_CONTENT + "'},\n\n");
                        }
                        // These three closings end the item array, the group object and the
                        // per-group "Group" array, mirroring the three openings above in reverse
                        // order.
                        sb.Append("                              ],\n\n");
                        sb.Append("                            },\n\n");
                        sb.Append("                         ],\n\n");
                    }
                    sb.Append("                     },\n\n");
                }
                sb.Append("       ],\n\n");
                sb.Append("   }\n\n");
                sb.AppendLine();
                KnowledgePint.WriteFile("知识点管理.text", "text/plain", sb.ToString());
            }
            else if (type == "kp_def")
            {
                var def_info = kp_server.GetareaInfo(id);
                // The id names an area here, and the same id is passed to both the area lookup and
                // the group list.
                var def_group_list = kp_server.GetgroupList(id);
                StringBuilder sb = new StringBuilder(); 
                sb.Append("{'export':'area','AremName':'" + def_info.data.CN_S_AREA_NAME + "', 'Order':'" + def_info.data.CN_N_ORDER + "',\n");
                foreach (KPGroup x in def_group_list.data as List<KPGroup>)
                {
                    sb.Append("     'Group':[\r\n                        {\n");
                    sb.Append("          'GroupName':'" + x.CN_S_GROUP_NAME + "',  'Img':'" + x.CN_S_IMG_FONT + "', 'Color':'" + x.CN_S_COLOR + "', 'Order':'" + x.CN_N_ORDER + "',\n\n");
                    sb.Append("              'KMItem':[\n");
                    var def_item = kp_server.GetitemList(x.CN_G_ID);
                    foreach (KPitem r in def_item.data as List<KPitem>)
                    {
                        sb.Append("                 {'title':'" + r.CN_S_KP_TITLE + "', 'Img':'" + r.CN_S_IMG_FONT + "', 'Color':'" + r.CN_S_COLOR + "', 'Order':'" + r.CN_N_ORDER + "', 'type':'" + r.CN_S_KP_TYPE + "', 'content':'" + r.CN_TXT_CONTENT + "'},\n\n");
                    }
                    sb.Append("                          ],\n\n");
                    sb.Append("                        },\n\n");
                    sb.Append("                  ],\n\n");
                }
                sb.Append("            }\n\n");
                sb.AppendLine();
                // The file name embeds the area name as stored, so characters that are not allowed
                // in file names pass straight into the download name.
                KnowledgePint.WriteFile("领域." + def_info.data.CN_S_AREA_NAME + "-知识点.text", "text/plain", sb.ToString());
            }
            else if (type == "kp_group")
            {
                var group_info = kp_server.GetgroupInfo(id);
                StringBuilder sb = new StringBuilder();
                sb.Append("{'export':'group',  'GroupName':'" + group_info.data.CN_S_GROUP_NAME + "',  'Img':'" + group_info.data.CN_S_IMG_FONT + "', 'Color':'" + group_info.data.CN_S_COLOR + "', 'Order':'" + group_info.data.CN_N_ORDER + "',\n");
                sb.Append("   'KMItem':[\n");
                // The id names a group in this branch, so items are listed by the group id
                // directly.
                var group_item_list = kp_server.GetitemList(id);
                foreach (KPitem x in group_item_list.data as List<KPitem>)
                {
                    sb.Append("           {'title':'" + x.CN_S_KP_TITLE + "', 'Img':'" + x.CN_S_IMG_FONT + "', 'Color':'" + x.CN_S_COLOR + "', 'Order':'" + x.CN_N_ORDER + "', 'type':'" + x.CN_S_KP_TYPE + "', 'content':'" + x.CN_TXT_CONTENT + "'},\n\n");
                }
                sb.Append("        ],\n\n");
                sb.Append("     }\n\n");
                sb.AppendLine();
                KnowledgePint.WriteFile("分组." + group_info.data.CN_S_GROUP_NAME + "-知识点.text", "text/plain", sb.ToString());
            }
            else if (type == "kp_item")
            {
                var item_info = kp_server.GetitemInfo(id);
                StringBuilder sb = new StringBuilder();
                // Only the single item's own fields are written; its segments appear only through
                // the kp_seg branch.
                sb.Append("{'export':'KMItem', 'title':'" + item_info.data.CN_S_KP_TITLE + "', 'Img':'" + item_info.data.CN_S_IMG_FONT + "', 'Color':'" + item_info.data.CN_S_COLOR + "', 'Order':'" + item_info.data.CN_N_ORDER + "', 'type':'" + item_info.data.CN_S_KP_TYPE + "', 'content':'" + item_info.data.CN_TXT_CONTENT + "' \n\n");
                sb.Append("     }\n");
                sb.AppendLine();
                KnowledgePint.WriteFile("常规知识点" + item_info.data.CN_S_KP_TITLE + ".text", "text/plain", sb.ToString());
            }
            else if (type == "kp_seg")
            {
                var seg_info = kp_server.GetitemInfo(id);
                StringBuilder sb = new StringBuilder();
                // A segmented item has no top-level content field; its text is carried by each
                // segment instead.
                sb.Append("{'export':'KMItem', 'title':'" + seg_info.data.CN_S_KP_TITLE + "', 'Img':'" + seg_info.data.CN_S_IMG_FONT + "', 'Color':'" + seg_info.data.CN_S_COLOR + "', 'Order':'" + seg_info.data.CN_N_ORDER + "', 'type':'" + seg_info.data.CN_S_KP_TYPE + "', \n");
                sb.Append("'Segment':[ \n");
                // Segments are fetched by the item id and written in the order the list returns,
                // with each segment's Order recorded beside it.
                var seg_item = kp_server.GetsegList(id);
                foreach (KPSegt x in seg_item.data as List<KPSegt>)
                {
                    sb.Append("          {'SegName':'" + x.CN_S_SEG_TITLE + "', 'Order':'" + x.CN_N_ORDER + "', 'content':'" + x.CN_TXT_CONTENT + "' },\n\n");
                }
                sb.Append("       ],\n");
                sb.Append("     }\n");
                sb.AppendLine();
                KnowledgePint.WriteFile("分段知识点" + seg_info.data.CN_S_KP_TITLE + ".text", "text/plain", sb.ToString());
            }
        }
    }
}
