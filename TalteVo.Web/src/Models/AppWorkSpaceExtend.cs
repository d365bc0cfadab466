/*
 * Describes a workspace as a list of tab pages plus extra function entries. Each tab names its
 * type, area and parameter and holds cabinet groups and a class block. That block's Edit, View and
 * Add lists give the categories and methods for editing, viewing and adding. The only behaviour is
 * in AppWorkSpaceExtendTabCabinet.CabinetList: the first time it is read, it maps the group's Type
 * to a query code and asks DMSService for the matching cabinets.
 */
using  TalteVo.Services;
using System.Collections.Generic;

namespace TalteVo.Web.Models
{
    /// <summary>
    /// 应用工作空扩展信息
    /// </summary>
    public class AppWorkSpaceExtend
    {
        /// <summary>
        /// 页签信息
        /// </summary>
        public List<AppWorkSpaceExtendTab> TabPage;
        /// <summary>
        /// 附加功能
        /// </summary>
        public List<AppWorkSpaceExtendFunc> Func;
    }
    /// <summary>
    /// 页签
    /// </summary>
    public class AppWorkSpaceExtendTab
    {
        /// <summary>
        /// 类型
        /// </summary>
        public string Type;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 图片
        /// </summary>
        public string Image;
        /// <summary>
        /// 参数
        /// </summary>
        public string Parameter;
        /// <summary>
        /// 区域
        /// </summary>
        public string Area;
        /// <summary>
        /// 级联
        /// </summary>
        public string Style;
        /// <summary>
        /// 文件柜
        /// </summary>
        public List<AppWorkSpaceExtendTabCabinet> Cabinet;
        /// <summary>
        /// 类
        /// </summary>
        public AppWorkSpaceExtendTabClassEdit Class;
    }
    /// <summary>
    /// 页签文件柜
    /// </summary>
    public class AppWorkSpaceExtendTabCabinet
    {
        /// <summary>
        /// 类型
        /// </summary>
        public string Type;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// Lazy cache for CabinetList; once it holds a list it is not reloaded.
        /// </summary>
        private List<CabinetInfo> _cabinetList;
        /// <summary>
        /// 文件柜
        /// </summary>
        public List<CabinetInfo> CabinetList
        {
            get
            {
                // The lookup runs on the first read, and again on any read after the service
                // returned data that was not a List<CabinetInfo>.
                if (_cabinetList == null)
                {
                    // Starts with an empty list, so a failed call still returns a non-null, empty
                    // result and is not retried on later reads.
                    _cabinetList = new List<CabinetInfo>();
                    Ret rt = new Ret();
                    DMSService Svc = new DMSService();
                    // Maps the type name to the ntype code passed to GetDMSList: 单位 gives "2", 部门
                    // gives "1", and anything else, including null, gives an empty string. For
                    // example, Type 部门 sends ntype "1".
                    string t = this.Type == "单位" ? "2" : this.Type == "部门" ? "1" : "";
                    rt = Svc.GetDMSList(new { ntype = t });
                    if (rt.code == ResultCode.SUCCESS)
                    {
                        // The as cast yields null when data is some other type, which leaves the
                        // cache null so the next read queries again.
                        _cabinetList = rt.data as List<CabinetInfo>;

                    }
                }
                return _cabinetList;
            }
        }
    }
    /// <summary>
    /// 页签编辑
    /// </summary>
    public class AppWorkSpaceExtendTabClassEdit
    {
        /// <summary>
        /// 修改
        /// </summary>
        public List<AppWorkSpaceExtendTabClass> Edit;
        /// <summary>
        /// 查看
        /// </summary>
        public List<AppWorkSpaceExtendTabView> View;
        /// <summary>
        /// 新增
        /// </summary>
        public List<AppWorkSpaceExtendTabAdd> Add;
    }
    /// <summary>
    /// 页签类
    /// </summary>
    public class AppWorkSpaceExtendTabClass
    {
        /// <summary>
        /// 分类
        /// </summary>
        public string Cls;
        /// <summary>
        /// 方法
        /// </summary>
        public string Method;
        /// <summary>
        /// 资料
        /// </summary>
        public string Data;
        /// <summary>
        /// 资料名称
        /// </summary>
        public string DataName;
        /// <summary>
        /// 大小
        /// </summary>
        public string Size;
    }
    /// <summary>
    /// 查看
    /// </summary>
    public class AppWorkSpaceExtendTabView
    {
        /// <summary>
        /// 分类
        /// </summary>
        public string Cls;
        /// <summary>
        /// 方法
        /// </summary>
        public string Method;
    }
    /// <summary>
    /// 新增
    /// </summary>
    public class AppWorkSpaceExtendTabAdd
    {
        /// <summary>
        /// 分类
        /// </summary>
        public string Cls;
        /// <summary>
        /// 用于过滤的从属分类
        /// </summary>
        public string MClsFilter;
        /// <summary>
        /// 用于维护关系的从属分类
        /// </summary>
        public string MClsMaintain;
    }
    /// <summary>
    /// 附加功能
    /// </summary>
    public class AppWorkSpaceExtendFunc
    {
        /// <summary>
        /// 功能代码
        /// </summary>
        public string FuncID;
        /// <summary>
        /// 区域
        /// </summary>
        public string Area;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
    }
}
