/*
 * Plain data holders for task templates and their catalogs, attachments, file records, deliverable
 * definitions, access entries, ordering pairs and full tasks. The only behavior is one lazily
 * built URL. Every member except url is a public field, so callers fill and read them directly.
 * Dates, sizes, counts and orders are often held as strings, which leaves parsing and comparison
 * to the code that uses them. The only link between the types is TaskTemplateInfo's list of
 * OutPutFileDefInfo entries.
 */
using System;
using System.Collections.Generic;
using FluentData;
using TalteVo.Services.FileWebS;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services.TaskTemplate
{
    /// <summary>
    /// Task template record. Its fields sit beside a cached service URL, a table name and per-node
    /// tree state.
    /// </summary>
    public class TaskTemplateInfo
    {
        public string CN_G_ID;             //主键
        public string CN_S_STATE;          //状态代码
        public string CN_S_TASK_CODE;      //任务编号
        public string CN_S_NAME;           //任务名称
        public string CN_S_DESC;           //任务描述
        public string CN_G_PTASK_ID;       //TaskTemplateCatalogID
        public string CN_T_CREATE;         //创建时间
        public string CN_S_CREATOR;        //创建人姓名
        public string CN_S_CREATOR_ID;     //创建人ID
        public string CN_T_MODIFY;         //最后修改时间
        public string CN_S_MODIFIER;       //最后修改人
        public int CN_N_WORK_UNIT;         //计量单位0-小时1-天
        public int CN_N_PLAN_WH;           //预计工时量
        public string CN_S_AUDITOR_SET;    //审核人设置
        public string CN_S_CHECK_ITEM;     //检查项
        public string CN_S_TASK_CLS;       //任务类型
        public string CN_S_TASK_CLS_CODE;  //任务类型编号
        public string CN_S_NOTE;           //备注
        public string CN_S_EDITOR_ID;      //编辑者的ID
        public string CN_S_EDITOR_NAME;    //编辑者姓名
        public string CN_S_OUTPUT_FILE_DEF;//任务交付物格式
        public string CN_G_RM_STYLE;
        public string CN_S_RM_STYLE_NAME;

        /// <summary>
        /// The string definition above and this list are independent fields, and nothing in this
        /// class keeps them in sync. The list is null until a caller assigns it.
        /// </summary>
        public List<OutPutFileDefInfo> outputfiledefInfo; //输出文件列表

        /// <summary>
        /// Per-instance cache for url. Each new TaskTemplateInfo starts empty and builds its own
        /// value on first read.
        /// </summary>
        private string _url;
        public string url
        {
            // The value is built only when the cache is null or empty. If the computed result is
            // itself empty, every read rebuilds it.
            get
            {
                if (string.IsNullOrEmpty(_url))
                {
                    // Creates a new OrgWebS object just to read its Url, so the first read on each
                    // instance pays that construction cost.
                    TalteVo.Services.OrgWebS.OrgWebS ows = new TalteVo.Services.OrgWebS.OrgWebS();
                    // Replace removes every occurrence of "OrgWebS.cgi", not only a trailing one.
                    // For a Url ending in "/OrgWebS.cgi" the result keeps the slash, e.g.
                    // "x/y/OrgWebS.cgi" becomes "x/y/".
                    _url = ows.Url.Replace("OrgWebS.cgi", "");
                }
                return _url;
            }
        }

        /// <summary>
        /// Qualified SQL Server name of the template table, kept as an ordinary public field on
        /// every instance, so it can be overwritten per object.
        /// </summary>
        public string TaskTemplate = "dbo.OI_TASK_TEMPLATE";

        /// <summary>
        /// Tree-node state carried with the template; this class neither reads nor sets these five
        /// fields.
        /// </summary>
        public string level;
        public bool isLeaf;
        public string parent;
        public bool loaded;
        public bool expanded;

    }

    /// <summary>
    /// Attachment record linking a task template to a stored file plus display, ordering and
    /// creator data.
    /// </summary>
    public class TaskAttachInfo
    {
        public string CN_G_TASK_ID;          //TaskTemplateId
        public string CN_S_CLS_ID;            //文件分类ID,01资料文件，02交付文件，03汇报文件
        public string CN_G_OBJ_ID;         //FileServer里的唯一ID  使用 FileModifyLog这个表

        public string CN_S_FILE_SERVER;  //OpenFileServer文件服务器
        public string CN_G_FILE_ID;      //文件ID，使用OpenFileServer服务
        public string CN_S_DISPLAY_NAME; //文件标题，默认为文件名，可修改
        public string CN_C_ISOUT;        //是否输出物
        /// <summary>
        /// Held as a long here, while the other file classes below keep size as a string.
        /// </summary>
        public long CN_N_FILE_SIZE;      //文件大小
        public string CN_T_UPLOAD;       //附件上传时间
        public int CN_N_LINK_TYPE;       //附件链接类型0-下载链接1-复制2-打开
        public string CN_S_CREATOR_ID;   //创建人ID
        public string CN_S_CREATOR;      //创建人姓名
        public string CN_C_KEY;          //重要任务地址
        public int CN_N_ORDER;           //排序
        public string CN_S_SHORT_NAME;   //短名
        
    }

    /// <summary>
    /// Compact file description; all six values, including Size and Time, are strings.
    /// </summary>
    public class TaskTemplate_ProFileInfo
    {
        public string ID;
        public string Server;
        public string Size;
        public string MD5;
        public string Time;
        public string Name;
    }

    /// <summary>
    /// Full file registration record. The PDF, SWF and thumbnail IDs are separate fields next to
    /// the main FileID.
    /// </summary>
    public class TaskTemplate_ProFileGetInfo
    {
        public string ID;                //文件ID
        public string DTCreate;          //文件登记时间
        public string Creator;           //文件登记者ID
        public string CreatorName;       //文件登记者姓名
        public string FileServer;        //文件服务器
        public string FileID;            //文件ID
        public string FileSize;          //文件大小
        public string FileMD5;           //MD5
        public string FileTime;          //文件最后修改时间
        public string PdfFileID;
        public string SwfFileID;
        public string ThumbFileID;
        public string FileName;
        public string ThumbURL;
        public string Note;
    }

    /// <summary>
    /// One deliverable definition; Num and Order are strings, so numeric sorting or counting needs
    /// parsing by the caller.
    /// </summary>
    public class OutPutFileDefInfo
    {
        public string Name;//输出文件名
        public string Type;//类型
        public string Num;//数量
        public string Key;//标识符
        public string Order;//排序
        public string Condition;//条件类型0无条件，1属性条件
        public string Op;//操作符
    }

    /// <summary>
    /// Catalog node. SubCount and TempCount are strings, so they need parsing before any
    /// arithmetic.
    /// </summary>
    public class TaskTemplateCatalogInfo
    {
        public string ID;
        public string Code;
        public string Name;
        public string Order;
        public string HasAce;
        public string SubCount;
        public string TempCount;
    }

    /// <summary>
    /// Entry pairing an ID and Type with a Name and a Purview string.
    /// </summary>
    public class EmAce
    {
        public string ID;
        public string Type;
        public string Name;
        public string Purview;
    }

    /// <summary>
    /// ID with its new Order value, both as strings.
    /// </summary>
    public class SetOrder
    {
        public string ID;
        public string Order;
    }

    /// <summary>
    /// Full task record. Unlike the template classes, type, priority, progress and hour fields here
    /// are ints, while dates stay strings.
    /// </summary>
    public class TaskInfo
    {
        public string CN_G_ID;             //TaskID
        public int CN_N_TASK_TYPE;         //任务类型0-内部任务1-协同任务
        public int CN_N_PLAN_TYPE;         //任务分类0－固定任务1-计划任务2-周期任务
        public string CN_S_TASK_STATE;     //任务状态
        public string CN_S_STATE;          //数据状态0-未激活1-已激活2-已删除
        public string CN_T_SCHG;           //任务状态变更时间
        public string CN_S_NAME;           //任务名称
        public string CN_S_DESC;           //任务描述
        public int CN_N_QUADRANT;          //任务优先级（四象限）
        public string CN_S_TAGS;           //任务标签
        public string CN_G_PRJ_ID;         //关联主项目
        public string CN_S_PRJ_NAME;       //项目名称
        /// <summary>
        /// Read together with CN_N_PTASK_TYPE below, which says which kind of task this parent ID
        /// refers to.
        /// </summary>
        public string CN_G_PTASK_ID;       //父任务ID
        public int CN_N_PTASK_TYPE;        //父任务类型0-内部任务；1-释放任务
        public string CN_G_DEP_ID;         //绩效所属机构ID
        public string CN_S_DEP_NAME;       //绩效所属机构名称
        public string CN_S_TAKEON_NAME;    //执行者
        public string CN_S_TAKEON_ID;      //执行人ID
        public string CN_S_TAKEON_ROLE;    //执行人岗位
        public string CN_D_SET_TAKEON;     //绩效分配日期
        public string CN_S_REL_PERSONS;    //参与人
        public string CN_T_CREATE;         //任务创建日期
        public string CN_S_CREATOR;        //创建人姓名
        public string CN_S_CREATOR_ID;     //创建人ID
        public string CN_T_PLAN_START;     //计划开始时间
        public string CN_T_ACT_START;      //实际开始
        public string CN_D_DUE_DATE;       //截止日期
        public string CN_T_SUBMIT;         //提交完成日期
        public string CN_T_FINISH;         //审核通过完成日期
        public string CN_S_NOTE;           //备注
        /// <summary>
        /// Left at 0 when the task is not a repeat task; no default is set here.
        /// </summary>
        public int CN_N_MOD;               //重复任务时，模块和预计工时量均值
        public string CN_S_CHECK_ITEM;     //完成标准(检查项)
        public int CN_N_PROGRESS;          //任务进度
        public int CN_N_ATTACHFILE;        //附件根目录ID
        public int CN_N_DISCUS;            //讨论主题ID
        public string CN_T_LAST_DYNAMIC;   //最后动态时间
        public string CN_S_LAST_DYNAMIC;   //最后动态
        public string CN_S_TASK_CODE;      //任务编号
        public int CN_N_SUBMIT_COUNT;      //提交次数
        public int CN_N_WORK_UNIT;         //计量单位0-小时1-天
        public int CN_N_PLAN_WH;           //预计工时量
        public int CN_N_ACTUAL_WH;         //实际工时量
        public string CN_S_PHASE_NAME;     //阶段名称
        public string CN_S_LVL_CODE;       //任务纵向层级码
        public int CN_N_FROM_TYPE;         //任务产生类型0-手动 1-6S审核产生 3-重复任务 5-人员导入 6-证书到期产生 7-合同到期产生 8-附件到期产生 9物品在途接到信息就补充任务异常（采购任务数据） 10物品到期产生（库存物品数据） 11物品状态产生（库存物品数据
        public string CN_G_FROM_OBJID;     //来源对象ID
        public string CN_C_MILESTONE;      //是否为里程碑计划(F固定计划，C里程碑计划（部门筛选用）
        public string CN_S_FILE_PATH;      //文件路径(被替换，功能不使用)
        public int CN_N_GPT_ID;            //周期任务ID(被替换，功能不使用)
        public string CN_S_PRE_T_ID;       //前置任务ID
        public string CN_S_CHECKER;        //审核人ID
        public string CN_S_CHECKER_NAME;   //审核人姓名
        public string CN_S_PIC;            //照片目录（被替换，功能不使用）
        public string CN_S_PIC_NAME;       //照片名称（被替换，功能不使用）
        public int CN_N_ANALYSIS;          //是否已主题分析
        public string CN_S_ANALYSIS;       //状态分析表存放路径
        public string CN_S_TASK_SOURCE;    //信息来源
        public string CN_S_AUDITOR_SET;    //审核人设置
        public string CN_G_PROCESS_ID;     //流程实例ID
        public string CN_G_PRO_TASK_ID;    //流程关联任务ID
        public string CN_S_EXTDATA;        //扩展字段
        public int CN_N_ACT_TYPE;          //活动类型0-任务1-会议
        public string CN_S_TASK_CLS;       //任务类型
        public string CN_D_PLAN_DUE;       //计划截止日期
        public string CN_G_REMIND;         //关联提醒
        public int CN_N_GAP_DAY;           //计划完成与due_date时间相差多少天
        public string CN_S_FULL_CODE;      //带流水号的全编号
        public string CN_S_OUTPUT_FILE_DEF; //任务输出文件定义
        public string CN_G_CLS_CATALOG_ID; //任务分类ID
        /// <summary>
        /// Compare with CN_N_R_PERIOD: both use the same 1/2/3 codes, but one is for the plan and
        /// the other for the deadline.
        /// </summary>
        public int CN_N_P_PERIOD;          //重复任务的计划周期:1:每天;2:每周;3:每月
        public int CN_N_R_PERIOD;          //重复任务的截止周期:1:每天;2:每周;3:每月
        public string CN_G_RM_STYLE;//风险分类ID
        public string CN_S_RM_STYLE_NAME;//风险分类
    }

    /// <summary>
    /// Wrapper whose single field accepts any object, so callers must cast DataStr back to the type
    /// they stored.
    /// </summary>
    public class TreeData
    {
        public object DataStr;
    }
}
