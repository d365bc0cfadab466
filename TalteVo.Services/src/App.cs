/*
 * Plain data holders with public string fields and no behaviour, describing application areas, the
 * apps inside them, app type definitions and access entries. AreaImport and AreaInfo each hold a
 * list of apps. AppImport and AppInfo each hold a Children list of their own type, so the data
 * forms a tree of areas, apps and nested apps.
 */
using System;
using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// 导出用
    /// </summary>
    public class AppList
    {
        /// <summary>
        /// Every field is held as a string, including order, date and flag-like ones such as Order,
        /// DTCreate and HasAce. Any parsing or comparison is left to the code that fills or reads
        /// these objects.
        /// </summary>
        public string ID;
        public string DefCode;
        public string Name;
        public string Order;
        public string Desc;
        public string Param;
        public string DTCreate;
        public string Creator;
        public string HasAce;
        public string FrameType;
        public string ImgFile;
        public string TxtColor;
        public string BkColor;
        public string ImgFontStyle;
    }
    /// <summary>
    /// <c>AreaImport</c>导入用。
    /// </summary>
    public class AreaImport
    {
        public string AreaID;
        public string Name;
        public string Order;
        public string Img;
        /// <summary>
        /// The apps that belong to this imported area, each of which may carry its own Children.
        /// </summary>
        public List<AppImport> App;
    }
    /// <summary>
    /// Holds nearly the same data as AppInfo under different field names, such as Code for DefCode,
    /// Parameter for Param, IsFolder for Folder, Url for URL and AppID for ID. Copying between the
    /// two types has to map each pair by hand.
    /// </summary>
    public class AppImport
    {
        public string ParentID;
        public string Code;
        public string BkColor;
        public string TxtColor;
        public string ImgFile;
        public string Img;
        public string SmallImg;
        public string FrameType;
        public string HasParam;
        public string AppID;
        public string Name;
        public string Order;
        public string Desc;
        public string Parameter;
        public string IsFolder;
        public string Creator;
        public string DTCreate;
        public string HasAce;
        public string Url;
        public string ShortCmd;
        /// <summary>
        /// Child apps of the same shape, so one AppImport can root a subtree of any depth.
        /// </summary>
        public List<AppImport> Children;
    }

    /// <summary>
    /// 某个应用区域(<c>AreaInfo</c>)下的应用(<c>AppInfo</c>)列表
    /// </summary>
    public class AreaInfo
    {
        public string ID;
        public string Name;
        public string Order;
        public string ImgFontStyle;
        public List<AppInfo> App;
    }

    /// <summary>
    /// 应用应用信息。
    /// </summary>
    public class AppInfo
    {
        public string ParentID;
        public string DefCode;
        public string BkColor;
        public string TxtColor;
        public string ImgFile;
        public string ImgFontStyle;
        public string SmallImg;
        public string FrameType;
        public string HasParam;
        public string ID;
        public string Name;
        public string Order;
        public string Desc;
        public string Param;
        public string Folder;
        public string Creator;
        public string DTCreate;
        public string HasAce;
        public string URL;
        public string ShortCmd;

        /// <summary>
        /// Child apps of the same shape as AppInfo, nesting the same way as AppImport.Children.
        /// </summary>
        public List<AppInfo> Children;
    }

    /// <summary>
    /// 类型组信息。
    /// </summary>
    public class DefineGroupInfo
    {
        public string Name;
    }

    /// <summary>
    /// 应用类型信息。
    /// </summary>
    public class DefineInfo
    {
        public string Code;
        public string BkColor;
        public string TxtColor;
        public string ImgFile;
        public string FrameType;
        public string HasParam;
        public string Creator;
        public string DTCreate;
        public string Name;
        public string Desc;
    }

    /// <summary>
    /// 应用区域权限角色信息。
    /// </summary>
    public class AreaAceInfo
    {
        public string Type;
        public string ID;
        public string Name;
        public string Purview;
    }

    /// <summary>
    /// Has the same four fields as AreaAceInfo but is a separate type, so the two can't be assigned
    /// to each other.
    /// </summary>
    public class AppAceInfo
    {
        public string Type;
        public string ID;
        public string Name;
        public string Purview;
    }
}
