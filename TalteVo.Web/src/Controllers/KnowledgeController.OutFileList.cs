/*
 * Exports knowledge data as a text file, at the level chosen by the request's "type" parameter:
 * every area, one area, one group, one item, or one item with its segments. Each branch loads
 * records through a new KnowledgePint instance and walks the area → group → item nesting with the
 * same Get*List calls. It writes the records into a StringBuilder as brace-and-bracket text. Every
 * field value goes through Esc. The finished text goes to KnowledgePint.WriteFile with a file name
 * and the MIME type text/plain.
 */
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
            // The meaning of id depends on type: area id for kp_def, group id for kp_group, item
            // id for kp_item and kp_seg; the full export ignores it.
            string id = Request["id"];
            string type = Request["type"];
            KnowledgePint kp_server = new KnowledgePint();
            // An empty type selects the full export. A missing type parameter gives null, which
            // matches no branch, so no file is written.
            if (type == "")
            {
                var areainfo = kp_server.GetareaList();
                // The output only resembles JSON: strings use single quotes, field values have
                // backslashes, quotes and line breaks escaped, and trailing commas are left in.
                StringBuilder sb = new StringBuilder("{'export':'all',\r\n    'Area':[");
                sb.AppendLine();
                // The data property must hold a List<KPArea>; otherwise the as cast yields null
                // and the foreach throws NullReferenceException.
                foreach (KPArea x in areainfo.data as List<KPArea>)
                {
                    sb.Append("{");
                    sb.Append("              'AreaName':'" + Esc(x.CN_S_AREA_NAME) + "', 'Order':'" + Esc(x.CN_N_ORDER) + "',\n\n");
                    // Groups are fetched per area by the area's CN_G_ID, the same key kind the
                    // kp_def branch passes directly as id.
                    var groupinfo = kp_server.GetgroupList(x.CN_G_ID);
                    sb.Append("              'Group':[\r\n");
                    foreach (KPGroup r in groupinfo.data as List<KPGroup>)
                    {
                        // Each group is written as one object inside the area's single "Group"
                        // array.
                        sb.Append("                        {\n");
                        sb.Append("                    'GroupName':'" + Esc(r.CN_S_GROUP_NAME) + "',  'Img':'" + Esc(r.CN_S_IMG_FONT) + "', 'Color':'" + Esc(r.CN_S_COLOR) + "', 'Order':'" + Esc(r.CN_N_ORDER) + "',\n\n");
                        sb.Append("                       'KMItem':[\n");
                        var itemlist = kp_server.GetitemList(r.CN_G_ID);
                        foreach (KPitem p in itemlist.data as List<KPitem>)
                        {
                            sb.Append("                                 { 'title':'" + Esc(p.CN_S_KP_TITLE) + "', 'Img':'" + Esc(p.CN_S_IMG_FONT) + "', 'Color':'" + Esc(p.CN_S_COLOR) + "', 'Order':'" + Esc(p.CN_N_ORDER) + "', 'type':'" + Esc(p.CN_S_KP_TYPE) + "', 'content':'" + Esc(p.CN_TXT_CONTENT) + "'},\n\n");
                        }
                        // These two closings end the item array and the group object, mirroring
                        // the two openings above in reverse order.
                        sb.Append("                              ],\n\n");
                        sb.Append("                            },\n\n");
                    }
                    sb.Append("                         ],\n\n");
                    sb.Append("                     },\n\n");
                }
                sb.Append("       ],\n\n");
                sb.Append("   }\n\n");
                sb.AppendLine();
                // Closing brackets and braces are emitted in the reverse order of their openings,
                // so the nesting depth is back to zero here.
                KnowledgePint.WriteFile("知识点管理.text", "text/plain", sb.ToString());
            }
            else if (type == "kp_def")
            {
                var def_info = kp_server.GetareaInfo(id);
                // The incoming id serves both to load the area itself and to list its groups.
                var def_group_list = kp_server.GetgroupList(id);
                StringBuilder sb = new StringBuilder(); 
                // The area name is written under the key 'AremName' here, not 'AreaName' as in the
                // full export.
                sb.Append("{'export':'area','AremName':'" + Esc(def_info.data.CN_S_AREA_NAME) + "', 'Order':'" + Esc(def_info.data.CN_N_ORDER) + "',\n");
                sb.Append("     'Group':[\r\n");
                foreach (KPGroup x in def_group_list.data as List<KPGroup>)
                {
                    sb.Append("                        {\n");
                    sb.Append("          'GroupName':'" + Esc(x.CN_S_GROUP_NAME) + "',  'Img':'" + Esc(x.CN_S_IMG_FONT) + "', 'Color':'" + Esc(x.CN_S_COLOR) + "', 'Order':'" + Esc(x.CN_N_ORDER) + "',\n\n");
                    sb.Append("              'KMItem':[\n");
                    var def_item = kp_server.GetitemList(x.CN_G_ID);
                    foreach (KPitem r in def_item.data as List<KPitem>)
                    {
                        sb.Append("                 {'title':'" + Esc(r.CN_S_KP_TITLE) + "', 'Img':'" + Esc(r.CN_S_IMG_FONT) + "', 'Color':'" + Esc(r.CN_S_COLOR) + "', 'Order':'" + Esc(r.CN_N_ORDER) + "', 'type':'" + Esc(r.CN_S_KP_TYPE) + "', 'content':'" + Esc(r.CN_TXT_CONTENT) + "'},\n\n");
                    }
                    sb.Append("                          ],\n\n");
                    sb.Append("                        },\n\n");
                }
                sb.Append("                  ],\n\n");
                sb.Append("            }\n\n");
                sb.AppendLine();
                // The file name embeds the area name as stored, without Esc, between a fixed
                // prefix and suffix.
                KnowledgePint.WriteFile("领域." + def_info.data.CN_S_AREA_NAME + "-知识点.text", "text/plain", sb.ToString());
            }
            else if (type == "kp_group")
            {
                var group_info = kp_server.GetgroupInfo(id);
                StringBuilder sb = new StringBuilder();
                sb.Append("{'export':'group',  'GroupName':'" + Esc(group_info.data.CN_S_GROUP_NAME) + "',  'Img':'" + Esc(group_info.data.CN_S_IMG_FONT) + "', 'Color':'" + Esc(group_info.data.CN_S_COLOR) + "', 'Order':'" + Esc(group_info.data.CN_N_ORDER) + "',\n");
                sb.Append("   'KMItem':[\n");
                // Items are listed by the group id itself, so this branch yields the same item
                // block the area exports produce for this group.
                var group_item_list = kp_server.GetitemList(id);
                foreach (KPitem x in group_item_list.data as List<KPitem>)
                {
                    sb.Append("           {'title':'" + Esc(x.CN_S_KP_TITLE) + "', 'Img':'" + Esc(x.CN_S_IMG_FONT) + "', 'Color':'" + Esc(x.CN_S_COLOR) + "', 'Order':'" + Esc(x.CN_N_ORDER) + "', 'type':'" + Esc(x.CN_S_KP_TYPE) + "', 'content':'" + Esc(x.CN_TXT_CONTENT) + "'},\n\n");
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
                // The single item is written as one object with no trailing comma after 'content'.
                sb.Append("{'export':'KMItem', 'title':'" + Esc(item_info.data.CN_S_KP_TITLE) + "', 'Img':'" + Esc(item_info.data.CN_S_IMG_FONT) + "', 'Color':'" + Esc(item_info.data.CN_S_COLOR) + "', 'Order':'" + Esc(item_info.data.CN_N_ORDER) + "', 'type':'" + Esc(item_info.data.CN_S_KP_TYPE) + "', 'content':'" + Esc(item_info.data.CN_TXT_CONTENT) + "' \n\n");
                sb.Append("     }\n");
                sb.AppendLine();
                KnowledgePint.WriteFile("常规知识点" + item_info.data.CN_S_KP_TITLE + ".text", "text/plain", sb.ToString());
            }
            else if (type == "kp_seg")
            {
                // A segmented item is loaded with the same GetitemInfo call as a regular item;
                // only the added Segment array sets it apart.
                var seg_info = kp_server.GetitemInfo(id);
                StringBuilder sb = new StringBuilder();
                // The item's own content field is left out here, since the segments carry the
                // text.
                sb.Append("{'export':'KMItem', 'title':'" + Esc(seg_info.data.CN_S_KP_TITLE) + "', 'Img':'" + Esc(seg_info.data.CN_S_IMG_FONT) + "', 'Color':'" + Esc(seg_info.data.CN_S_COLOR) + "', 'Order':'" + Esc(seg_info.data.CN_N_ORDER) + "', 'type':'" + Esc(seg_info.data.CN_S_KP_TYPE) + "', \n");
                sb.Append("'Segment':[ \n");
                // Segments are fetched by the item id, and each becomes one object with name,
                // order and content.
                var seg_item = kp_server.GetsegList(id);
                foreach (KPSegt x in seg_item.data as List<KPSegt>)
                {
                    sb.Append("          {'SegName':'" + Esc(x.CN_S_SEG_TITLE) + "', 'Order':'" + Esc(x.CN_N_ORDER) + "', 'content':'" + Esc(x.CN_TXT_CONTENT) + "' },\n\n");
                }
                sb.Append("       ],\n");
                sb.Append("     }\n");
                sb.AppendLine();
                // The file-name prefix differs from the kp_item branch, so the two export kinds
                // get distinguishable names.
                KnowledgePint.WriteFile("分段知识点" + seg_info.data.CN_S_KP_TITLE + ".text", "text/plain", sb.ToString());
            }
        }

        /// <summary>
        /// Converts any field value to text that is safe inside the single-quoted strings above;
        /// null becomes an empty string, and non-string values such as orders go through ToString.
        /// </summary>
        private static string Esc(object v)
        {
            // Backslashes are doubled first so the backslashes added by the later replacements are
            // not doubled again. For example, it's becomes it\'s, and a\b becomes a\\b. With the
            // quote replaced first, it's would end up as it\\'s and the quote would close the
            // string early.
            return v == null ? "" : v.ToString().Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
