/*
 * Holds the settings behind data list pages, issuing and receiving pages and kanban boards as
 * plain public fields. Most types only carry values. The exceptions are the grid style properties
 * of AppDataExtend and AppDataMTExtend, which call DMSService on every read, and KanBanUpJson,
 * which fetches the latest updates from KanBanService once and keeps them. Reading those
 * properties therefore makes service calls. Set clsID, subclsID and the grid style fields before
 * reading them.
 */
using TalteVo.Services;
using System.Collections.Generic;
using System.Web.Mvc;
namespace TalteVo.Web.Models
{
    /// <summary>
    /// Carries a data page's settings. These are the category and sub-category IDs with their grid
    /// styles, ownership and relation strings, a query condition kept as one string, and the
    /// ordering value. It also holds separate feature lists for the toolbar buttons, row buttons,
    /// sub-category row buttons and add/edit actions.
    /// </summary>
    public class AppDataExtend
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public string clsID;
        /// <summary>
        /// 从属分类ID
        /// </summary>
        public string subclsID;
        /// <summary>
        /// 表格样式
        /// </summary>
        public string GridStyle;
        /// <summary>
        /// 资料归属
        /// </summary>
        public string DataOwner;
        /// <summary>
        /// 维护关系
        /// </summary>
        public string Maintenance;
        /// <summary>
        /// 承办关系
        /// </summary>
        public string TakeOn;
        /// <summary>
        /// 从属分类表格样式
        /// </summary>
        public string SubClsGridStyle;
        /// <summary>
        /// 查询条件
        /// </summary>
        public string condition;
        /// <summary>
        /// 查看资料模式 1：单页，2：多页
        /// </summary>
        public string ViewDlgMode;
        /// <summary>
        /// 排序 判断改为直接传排序值 不在改变
        /// </summary>
        public string order;
        /// <summary>
        /// 数据分组类型
        /// </summary>
        public string DataGroupType;
        /// <summary>
        /// 项目关系
        /// </summary>
        public string ProjectRelation;
        /// <summary>
        /// 按钮特征集
        /// </summary>
        public List<AppDataExtendFeature> button;
        /// <summary>
        /// 行操作特征集
        /// </summary>
        public List<AppDataExtendFeature> rowButon;
        /// <summary>
        /// 从属分类行操作特征集
        /// </summary>
        public List<AppDataExtendFeature> subClsRowButton;
        /// <summary>
        /// 添加、修改特征集
        /// </summary>
        public List<AppDataExtendEdit> Edit;

        /// <summary>
        /// Built anew on each read: it calls DMSService.GetGridStyleInfo with clsID and GridStyle
        /// and returns the result's data, whatever rt.code says. Reading it twice queries the
        /// service twice.
        /// </summary>
        public GridStyleAllInfo grid_style_info
        {
            get
            {
                Ret rt = new Ret();
                DMSService svc = new DMSService();
                rt = svc.GetGridStyleInfo(this.clsID, this.GridStyle);
                return rt.data;
            }
        }
        /// <summary>
        /// Same lookup as grid_style_info, but for the sub-category: it pairs subclsID with
        /// SubClsGridStyle and is also recomputed on every read.
        /// </summary>
        public GridStyleAllInfo subgrid_style_info
        {
            get
            {
                Ret rt = new Ret();
                DMSService svc = new DMSService();
                rt = svc.GetGridStyleInfo(this.subclsID, this.SubClsGridStyle);
                return rt.data;
            }
        }

    }
    /// <summary>
    /// 条件
    /// </summary>
    public class AppDataExtendCondition
    {
        /// <summary>
        /// 字段
        /// </summary>
        public string attr;
        /// <summary>
        /// 运算符
        /// </summary>
        public string operate;
        /// <summary>
        /// 检索值
        /// </summary>
        public string value;
    }
    /// <summary>
    /// 特征
    /// </summary>
    public class AppDataExtendFeature
    {
        /// <summary>
        /// 功能代码
        /// </summary>
        public string FunCode;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string ShowName;
        public string HolderType;
        public string Value;
        public string Log;
        public string affert;
        public string updateSql;
        /// <summary>
        /// 图片
        /// </summary>
        public string img;
        public string DlgMode;
    }
    /// <summary>
    /// 添加、修改特征
    /// </summary>
    public class AppDataExtendEdit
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
        /// 大小
        /// </summary>
        public string Size;
    }
    /// <summary>
    /// 多页模式条件
    /// </summary>
    public class AppDataMTExtend
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public string clsID;
        /// <summary>
        /// 表格样式
        /// </summary>
        public string GridStyle;
        /// <summary>
        /// 条件集
        /// </summary>
        public List<AppDataExtendCondition> condition;

        /// <summary>
        /// Same per-read lookup as AppDataExtend.grid_style_info, using this multi-page model's
        /// clsID and GridStyle; here the condition is a list of attr/operate/value entries rather
        /// than one string.
        /// </summary>
        public GridStyleAllInfo grid_style_info
        {
            get
            {
                Ret rt = new Ret();
                DMSService svc = new DMSService();
                rt = svc.GetGridStyleInfo(this.clsID, this.GridStyle);
                return rt.data;
            }
        }
    }
    /// <summary>
    /// Has the same attr, operate and value fields as AppDataExtendCondition, so one condition
    /// object with those three keys fits either type.
    /// </summary>
    public class AppDataMTExtendCondition
    {
        /// <summary>
        /// 字段
        /// </summary>
        public string attr;
        /// <summary>
        /// 运算符
        /// </summary>
        public string operate;
        /// <summary>
        /// 检索值
        /// </summary>
        public string value;
    }

    /// <summary>
    /// 预发资料
    /// </summary>
    public class AppIssuingExtend
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public string clsID;
        /// <summary>
        /// 当前的库记录集
        /// </summary>
        public List<AppIssuingExtendVault> vaultSet;
        /// <summary>
        /// 申请单审批节点,申请编制节点
        /// </summary>
        public List<AppIssuingExtendRequestNode> requestNote;
        /// <summary>
        /// 检索条件
        /// </summary>
        public string condition;
        /// <summary>
        /// 编制者
        /// </summary>
        public string creatBy;

        /// <summary>
        /// 根据大类获取的小类，方法
        /// </summary>
        public List<selclsmethod> SelClsMethod;
    }
    /// <summary>
    /// 根据大类获取的小类，方法
    /// </summary>
    public class selclsmethod
    {
        /// <summary>
        /// 从属分类ID
        /// </summary>
        public string ClsID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 方法
        /// </summary>
        public string method;
        /// <summary>
        /// 根类ID
        /// </summary>
        public string rootCls;
    }
    /// <summary>
    /// One vault entry of an issuing page: the vault ID plus the style its button takes.
    /// </summary>
    public class AppIssuingExtendVault
    {
        /// <summary>
        /// 库ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 卷库按钮的样式，如文件按钮
        /// </summary>
        public string Style;
    }
    /// <summary>
    /// One request node of an issuing page, naming a main class by ID and name together with the ID
    /// of its compose class.
    /// </summary>
    public class AppIssuingExtendRequestNode
    {
        /// <summary>
        /// 主类ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 主类名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 组件类的ID
        /// </summary>
        public string ComposeClsID;
    }

    /// <summary>
    /// 汇总资料
    /// </summary>
    public class AppDataSumMaryExtend
    {
        /// <summary>
        /// 类ID
        /// </summary>
        public string clsID;
        /// <summary>
        /// 检查范围
        /// </summary>
        public string queryScope;
    }
    /// <summary>
    /// 预发收文
    /// </summary>
    public class AppIssuingReceiveExtend
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public string clsID;
        /// <summary>
        /// 检索条件
        /// </summary>
        public string condition;
        /// <summary>
        /// 收文机构
        /// </summary>
        public string receiver;
    }
    /// <summary>
    /// 预发收文单
    /// </summary>
    public class IssuingReceiveOrderExtend
    {
        /// <summary>
        /// 状态
        /// </summary>
        public string state;
        /// <summary>
        /// 接收方式
        /// </summary>
        public string receiveType;
    }
    /// <summary>
    /// 管理系统看板信息
    /// </summary>
    public class KanBanUrlJson
    {
        /// <summary>
        /// Each kanban entry pairs a title with a url, both plain strings with no checks.
        /// </summary>
        public string title;
        public string url;
    }
    /// <summary>
    /// 信息看版 更新记录
    /// </summary>
    public class KanBanUpJson
    {
        public string range;
        /// <summary>
        /// Cache for kanban_up; null means the updates are not yet loaded or the last load failed.
        /// </summary>
        private List<KanBanUpInfo> _kanban_up = null;
        public List<KanBanUpInfo> kanban_up
        {
            get {

                // Queries KanBanService only while the cache is empty, so after one successful
                // load later reads return the same list without another call.
                if (_kanban_up == null)
                {
                    KanBanService svc = new KanBanService();
                    Ret rt = svc.GetLastUp();
                    // On a non-success code the cache stays null, so the property returns null now
                    // and tries the service again on the next read.
                    if (rt.code == ResultCode.SUCCESS)
                    {
                        _kanban_up = rt.data;
                    }
                }

                return  _kanban_up;
            }
        }
    }
    /// <summary>
    /// 纸质件派发管理员接口参数
    /// </summary>
    public class PaperIssuingSelfClass
    {
        /// <summary>
        /// Uses the same two field names, state and receiveType, as IssuingReceiveOrderExtend.
        /// </summary>
        public string state;
        public string receiveType;
    }
    /// <summary>
    /// 纸质派发管理
    /// </summary>
    public class PaperIssuingAdminClass
    {
        /// <summary>
        /// Takes only the state filter, unlike PaperIssuingSelfClass above, which also takes
        /// receiveType.
        /// </summary>
        public string state;
    }
}
