/*
 * Plain data holders shaped after the JSON returned by several NetDiskWebS calls: data-object
 * queries, sub-object lists, attachments, master objects, compose lists under a BOM, and
 * subscribed users. They hold only public fields and no behaviour, so the field names are what tie
 * each class to its JSON. Query results nest a list of objects, and each object nests its own list
 * of attributes. Counts, pages, sizes, IDs and orders are all kept as strings, so any arithmetic
 * on them needs an explicit conversion first.
 */
using System;
using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// 数据对象查询结果 (JSON of NetDiskWebS.DataObjQuery)
    /// </summary>
    public class DataObjQueryRetInfo
    {
        /// <summary>
        /// Paging values arrive as text. Records, TotalPages and CurPage are not parsed here, and
        /// an absent value leaves the field null.
        /// </summary>
        public string SessionID;
        public string Records;
        public string TotalPages;
        public string CurPage;
        /// <summary>
        /// Each entry is one returned data object, and each carries its own ObjAttr list of name,
        /// type and value triples.
        /// </summary>
        public List<DataObjQueryDataObjInfo> ObjList;

        public class WH
        {
        }

        public class Search
        {
        }

        public class Maintain_Case
        {
        }
    }

    public class DataObjQueryDataObjInfo
    {
        public string ObjID;
        public string ObjName;
        public List<DataObjQueryDataObjAttrInfo> ObjAttr;
    }

    public class DataObjQueryDataObjAttrInfo
    {
        /// <summary>
        /// Every attribute keeps Name, Type and Value as text. Type is not used to convert Value
        /// anywhere in this class.
        /// </summary>
        public string Name;
        public string Type;
        public string Value;
    }

    /// <summary>
    /// 下级数据对象 (JSON of NetDiskWebS.DataObjGetSubObjList)
    /// </summary>
    public class DataObjSubObjRetInfo
    {
        public List<DataObjSubObjInfo> ObjList;
    }

    public class DataObjSubObjInfo
    {
        public string ObjID;
        public string ObjName;
        public List<DataObjSubObjAttrInfo> ObjAttr;
    }

    /// <summary>
    /// A sub-object attribute has only a name and a value, with no Type field, so it cannot be
    /// swapped with DataObjQueryDataObjAttrInfo.
    /// </summary>
    public class DataObjSubObjAttrInfo
    {
        public string Name;
        public string Value;
    }

    /// <summary>
    /// 新增附件结果 (JSON of NetDiskWebS.DataObjAddAttach)
    /// </summary>
    public class DataObjAttachRetInfo
    {
    }

    public class DataObjAttachInfo
    {
        public string FileID;
        public string FileName;
        public string FileServer;
        public string FileSize;
    }

    /// <summary>
    /// 主数据 (JSON of NetDiskWebS.DataObjGetMasterObj)
    /// </summary>
    public class TopDataObjInfo
    {
    }

    /// <summary>
    /// 数据对象属性
    /// </summary>
    public class AttrObjRetInfo
    {
        public string ObjID;
        public string ObjName;
        public List<AttrObjAttrInfo> ObjAttr;
    }

    public class AttrObjAttrInfo
    {
        public string Name;
        public string Value;
        public string Swfurl;
    }

    public class AttrObjInfo
    {
        /// <summary>
        /// Unlike AttrObjAttrInfo, these field names are lower-case, so the two classes do not line
        /// up field for field.
        /// </summary>
        public string name;
        public string value;
    }

    public class KeyValue
    {
        public string key;
        public string value;
    }

    /// <summary>
    /// 组成对象
    /// </summary>
    public class ComposeObjInfo
    {
        public string ID;
        /// <summary>
        /// Order and Quantity are strings, so sorting or summing them needs a numeric conversion
        /// first.
        /// </summary>
        public string Order;
        public string ClassID;
        public string ObjID;
        public string ObjVID;
        public string Quantity;
        public string Effect;
        public string Invalid;
        public string ObjName;
        public string Note;
    }

    /// <summary>
    /// BOM下的组成对象 (JSON of NetDiskWebS.DataObjComposeGetListByBOM)
    /// </summary>
    public class DataObjComposeGetListByBOM
    {
        public string SessionID;
        public string Records;
        public string TotalPages;
        public string CurPage;
        /// <summary>
        /// The field shares its name with its element class ComposeObjList. Each element describes
        /// one object under the BOM.
        /// </summary>
        public List<ComposeObjList> ComposeObjList;
    }

    public class ComposeObjList
    {
        public string ObjID;
        public string ObjVID;
        public string DTCreate;
        public string ImgFontStyle;
        public string ClassID;
        public string ObjName;
        public string ItemMakeRoute;
        public string ItemAssembRoute;
    }

    /// <summary>
    /// BOM列表项 (JSON of NetDiskWebS.BomGetList)
    /// </summary>
    public class BomGetList
    {
    }

    /// <summary>
    /// 订阅用户
    /// </summary>
    public class UserLog
    {
        public string id;
        public string name;
    }
}
