/*
 * Declares, outside any namespace, field-only classes that describe a knowledge export tree. Areas
 * hold groups, groups hold items, and segments carry named content. Each level keeps its Order as
 * text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.XSSF.UserModel;
using TalteVo.Services;
using TalteVo.Web.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Http.Results;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class KnowledgeController : Controller
    {
    }
}
#region model类
/// <summary>
/// Carries every level's fields in one class alongside the nested Area, Group, KMItem and Segment
/// lists.
/// </summary>
public class KMexport
{
    public string export;
    public List<KMexportArea> Area;
    public string AremName;
    public string Order;
    public List<KMexportGroup> Group;
    public string GroupName;
    public string Img;
    public string Color;
    public List<KMexportItem> KMItem;
    public string title;
    public string type;
    public string content;
    public List<KMexportsegkp_seg> Segment;
}
public class KMexportArea
{
    public string AreaName;
    public string Order;
    public List<KMexportGroup> Group;
}
public class KMexportGroup
{
    public string GroupName;
    public string Img;
    public string Color;
    public string Order;
    public List<KMexportItem> KMItem;
}
/// <summary>
/// This is the leaf entry, and its title, type and content match the same-named fields in KMexport.
/// </summary>
public class KMexportItem
{
    public string title;
    public string Img;
    public string Color;
    public string Order;
    public string type;
    public string content;
}
public class KMexportsegkp_seg
{
    public string SegName;
    public string Order;
    public string content;
}
#endregion
