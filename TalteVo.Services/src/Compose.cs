/*
 * Plain data holders for document composition settings and attribute layout, with public fields
 * and no methods. Compose describes one composition: its identity, its storage style and service
 * flags, which are kept as strings, its display colors and icon, its master resource class, and
 * the ClassInfo list it groups. Datainfo bundles the attribute description: inherent and extended
 * attribute lists, a display page made of paired grid rows and plain list entries, and query grid
 * and catalog link styles. Doedbabody and Doedeabody carry the same fields as Inherentattribute
 * and Extendattribute, in a different order. Doedpabody holds a single attribute and value beside
 * a left and right pair. Doedqprsdisbody names one column set, with a default flag and its Cell
 * list.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using System.Xml.Serialization;
using FluentData;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;



namespace TalteVo.Services
{
     public class Compose
     {
          /// <summary>
          /// 标识号
          /// </summary>
          public String ID;
          /// <summary>
          /// 文档服务器
          /// </summary>
          public String Name;
          /// <summary>
          /// 0-本地文件， 1-webDAV服务器， 文档服务器 地址
          /// </summary>
          public String Style;
          /// <summary>
          /// 0-不具有aceservice, 1-具有 aceservice
          /// </summary>
          public String HasAce;
          /// <summary>
          /// 是否已经更新表结构
          /// </summary>
          public String DBCreated;
          /// <summary>
          /// OI_D_FILE 组合类型。 
          /// </summary>
          public String ComposeCls;
          /// <summary>
          /// 该文档组合类型背景色
          /// </summary>
          public String BkColor;
          /// <summary>
          /// 图标样式
          /// </summary>
          public String ImgFontStyle;
          /// <summary>
          /// 描述信息
          /// </summary>
          public String Desc;
          /// <summary>
          /// 主资源类型ID
          /// </summary>
          public String MasterClassID;
          /// <summary>
          /// 文档要引用其的主资源的方法
          /// </summary>
          public String AddRefMethod;
          /// <summary>
          /// 该组合的所有类型。 
          /// </summary>
          public List<ClassInfo> ComposeClsList;
     }
}








namespace TalteVo.Services
{
     /// <summary>
     /// Has the same three fields as Inherentattribute.
     /// </summary>
     public class Doedbabody
     {
          public string attr;
          public string name;
          public string inhlink;
     }
}




namespace TalteVo.Services
{
     /// <summary>
     /// Has the same six fields as Extendattribute, in a different order; NotEmpty and size are
     /// held as text.
     /// </summary>
     public class Doedeabody
     {
          public string attr;
          public string name;
          public string NotEmpty;
          public string type;
          public string size;
          public string inhlink;
     }
}




namespace TalteVo.Services
{
     /// <summary>
     /// Holds a single attr and val next to left and right attribute and value pairs.
     /// </summary>
     public class Doedpabody
     {
          public string attr;
          public string val;
          public string lattr;
          public string rattr;
          public string lval;
          public string rval;
     }
}




namespace TalteVo.Services
{
     /// <summary>
     /// isDefault is stored as text, and ColList keeps its cells in list order.
     /// </summary>
     public class Doedqprsdisbody
     {
          public string name;
          public string isDefault;
          public List<Cell> ColList;
     }
     public class Cell
     {
          public string attr;
          public string width;
          public string name;
          public string inhlink;
     }
}




namespace TalteVo.Services
{
     /// <summary>
     /// A field left unset stays null.
     /// </summary>
     public class Datainfo
     {
          public List<Inherentattribute> Inherent_attribute;
          public List<Extendattribute> Extend_attribute;
          public DocAttrShowPage DocAttrShowPage;
          public List<QueryGridStyle> QueryGridStyle;
          public List<CatalogHLinkStyle> CatalogHLinkStyle;
     }
     public class Inherentattribute
     {
          public string attr;
          public string name;
          public string inhlink;
     }
     public class Extendattribute
     {
          public string attr;
          public string name;
          public string type;
          public string size;
          public string NotEmpty;
          public string inhlink;
     }
     /// <summary>
     /// Each Grid entry holds two attribute and name pairs placed side by side. Each List entry
     /// holds one pair.
     /// </summary>
     public class DocAttrShowPage
     {
          public List<Grid> Grid;
          public List<List> List;
     }
     public class Grid
     {
          public string lattr;
          public string lname;
          public string rattr;
          public string rname;
     }
     public class List
     {
          public string attr;
          public string name;
     }
}
