/*
 * Defines the data shapes the task-management service passes around: task records in two parallel
 * column-named forms (WorkGroupInfo, WorkInfo) and one camel-case form (TaskInfo), plus
 * attachments, people, logs, reminders, work reports, project events, templates and resources.
 * Most members are public fields, mostly strings, with no checks, so dates, counts and flags
 * travel as text. A few properties load data on first read: the nav_work lists and the subtask
 * count call WorkService with the record's ID, the attachment url getters call
 * FileService.FileUrl, and WorkLogDTInfo.log calls WorkService.WorkLog. The ID or arguments a
 * getter uses must be set before its first read, because once it holds a usable result it keeps it
 * and does not refetch. Classes after the namespace block are declared in the global namespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using Newtonsoft.Json;
using System.Web;
using VeldaNo;

namespace taltevo.service
{
    #region work相关

    /// <summary>
    /// Column-named task record with the same field set as WorkInfo but declared separately with no
    /// shared base, so a field added to one is absent from the other; it differs by offering
    /// CN_N_SUBTASK_COUNT and lacking CN_G_CLS_CATALOG_ID.
    /// </summary>
    public class WorkGroupInfo
    {
        public string CN_G_ID;
        public string CN_N_TASK_TYPE;
        public string CN_N_PLAN_TYPE;
        public string CN_S_TASK_STATE;
        public string CN_S_STATE;
        public string CN_S_NAME;
        public string CN_T_SCHG;
        public string CN_S_DESC;
        public string CN_N_QUADRANT;
        public string CN_S_TAGS;
        public string CN_G_PRJ_ID;
        public string CN_S_PRJ_NAME;
        public string CN_G_PTASK_ID;
        public string CN_N_PTASK_TYPE;
        public string CN_S_RES_ID;
        public string CN_S_RES_NAME;
        public string CN_S_TAKEON_NAME;
        public string CN_S_TAKEON_ID;     //  任务承办人职员ID
        public string CN_S_TAKEON_ROLE;   //  任务承办角色
        public string CN_D_SET_TAKEON;
        public string CN_S_REL_PERSONS;   //  相关人列表
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_T_PLAN_START;
        public string CN_T_ACT_START;
        public string CN_D_DUE_DATE;
        public string CN_D_PLAN_DUE;
        public string CN_T_SUBMIT;
        public string CN_T_FINISH;
        public string CN_S_NOTE;
        public string CN_N_MOD;
        public string CN_S_CHECK_ITEM;
        public string CN_N_PROGRESS;
        public string CN_N_ATTACHFILE;
        public string CN_N_DISCUS;
        public string CN_T_LAST_DYNAMIC;
        public string CN_S_LAST_DYNAMIC;
        public string CN_S_TASK_CODE;
        public string CN_S_FULL_CODE;
        public string CN_N_SUBMIT_COUNT;
        public string CN_N_WORK_UNIT;
        public string CN_N_PLAN_WH;
        public string CN_N_ACTUAL_WH;
        public string CN_S_PHASE_NAME;
        public string CN_N_FROM_TYPE;
        public string CN_G_FROM_OBJID;
        public string CN_C_MILESTONE;
        public string CN_S_FILE_PATH;
        public string CN_N_GPT_ID;
        public string CN_S_PRE_T_ID;
        public string CN_S_CHECKER;
        public string CN_S_CHECKER_NAME;
        public string CN_S_PIC;
        public string CN_S_PIC_NAME;
        public string CN_S_AUDITOR_SET;
        public string CN_N_ANALYSIS;
        public string CN_S_ANALYSIS;
        public string CN_S_TASK_SOURCE;
        public string CN_G_PRO_TASK_ID;
        public string CN_N_GAP_DAY;
        public string CN_N_ACT_TYPE;
        public string CN_S_EXTDATA;
        public string CN_S_OUTPUT_FILE_DEF;
        public string CN_S_TASK_CLS;
        public string no;
        public string CN_N_P_PERIOD;   //   计划周期(参与计算用)
        public string CN_G_RM_STYLE;
        public string CN_S_RM_STYLE_NAME;
        public string CN_N_R_PERIOD;   //   实际周期(参与计算用)
        public string CN_S_RELEASE_NOTE;
        public string dept_type;
        public string CN_G_PROCESS_ID;
        public string atten;
        public string CN_S_PTASK_PATH;
        public string CN_C_SHOW_PATH;
        public string CN_S_PIC_ROLE;
        public string HasRelObj;
        public string HasNewDynamic;
        public string HasNewDisc;
        public string HasNewAttach;
        public string OpPurview;
        public string RelPerson;
        public string notupdatedaytime;
        public string CN_G_RS_START;
        public string CN_S_RS_STYLE_NAME;
        public string DueType;
        public string PutOffDay;

        public List<WorkUpFileInfo> upfile;//对应cn_s_file_path和cn_n_attachfile，list中元素包括cn_s_file_path的每一项
        /// <summary>
        /// Returns null when upfile is null; otherwise it builds a new list on every read, so
        /// adding to or removing from the returned list does not change upfile. The test is an
        /// exact, case-sensitive match on "N", so an attachment whose CN_C_ISOUT is null, empty or
        /// "n" appears in neither this list nor upfile_doc.
        /// </summary>
        public List<WorkUpFileInfo> upfile_in { get { if (upfile == null) { return upfile; } else { return upfile.Where(_upfile => _upfile.CN_C_ISOUT == "N").ToList(); } } }//返回CN_C_ISOUT为N的附件（简单输出）
        /// <summary>
        /// Same filtering as upfile_in but on "Y"; together the two lists cover only attachments
        /// flagged exactly "N" or "Y".
        /// </summary>
        public List<WorkUpFileInfo> upfile_doc { get { if (upfile == null) { return upfile; } else { return upfile.Where(_upfile => _upfile.CN_C_ISOUT == "Y").ToList(); } } }//返回CN_C_ISOUT为Y的附件（简单输出）

        public List<WorkRelPersonInfo> relpsn;//相关人
        public List<WorkPsnInfo> group_exec;//任务执行人
        public List<WorkUpFileInfo> upfile_extend;//扩展附件
        public List<WorkUpFileVersionInfo> upfile_version;//按版本号分组的附件，输出标准规范附件时使用


        public string nav;//"mission"-通用任务清单,"project"-项目任务列表,"eye"-我关注的任务列表,"pm"-我负责的任务列表,"dept"-下属单位任务列表

        /// <summary>
        /// Public backing field, so a caller can fill it directly or through the nav_work setter;
        /// either way a non-null value stops the getter from calling the service.
        /// </summary>
        public List<WorkInfo> _nav_work;
        /// <summary>
        /// While the backing list is null, each read creates a WorkService, calls GetNavWork with
        /// CN_G_ID and stores ret.data. An empty list is stored and kept, but if the call leaves
        /// data null the next read calls the service again. Any reader of public properties,
        /// including a JSON serializer, triggers this call. CN_G_ID must be set before the first
        /// read, because a stored list is not refreshed when the ID changes later.
        /// </summary>
        public List<WorkInfo> nav_work {
            get {
                if (_nav_work == null)
                {
                    Ret ret = new Ret();
                    WorkService ws = new WorkService();
                    ret = ws.GetNavWork(this.CN_G_ID);
                    _nav_work = ret.data; 
                }
                return _nav_work;
            }
            set { _nav_work = value; }
        }

        /// <summary>
        /// Public backing value for CN_N_SUBTASK_COUNT; the property has no setter, so assigning
        /// this field is the only way to supply the count without a service call.
        /// </summary>
        public string _CN_N_SUBTASK_COUNT;
        /// <summary>
        /// A read with the backing value null or empty calls WorkService.SubTask with CN_G_ID and
        /// stores ret.data. A count of "0" is non-empty and so is kept, while a null or empty
        /// result makes every later read call the service again.
        /// </summary>
        public string CN_N_SUBTASK_COUNT 
        {
            get
            {
                if (string.IsNullOrEmpty(_CN_N_SUBTASK_COUNT))
                {
                    Ret ret = new Ret();
                    WorkService ws = new WorkService();
                    ret = ws.SubTask(this.CN_G_ID);
                    _CN_N_SUBTASK_COUNT = ret.data;
                }
                return _CN_N_SUBTASK_COUNT;
            }
        }


        //  任务关系添加和删除
        public List<WorkRelPersonInfo> relpsn_add;
        /// <summary>
        /// Deletions are given as string keys only, while additions carry whole WorkRelPersonInfo
        /// objects; nothing in this class merges either list into relpsn.
        /// </summary>
        public List<string> relpsn_del;

        //  任务附件添加和删除
        public List<WorkUpFileInfo> upfile_add;
        /// <summary>
        /// As with the related-person lists, removals are keys and additions are full
        /// WorkUpFileInfo objects; nothing in this class applies them to upfile.
        /// </summary>
        public List<string> upfile_del;

    }


    /// <summary>
    /// Main task record keyed by CN_G_ID, with the WorkGroupInfo fields plus CN_G_CLS_CATALOG_ID
    /// and without the lazily loaded subtask count; nav_work in all three task classes here returns
    /// lists of this type.
    /// </summary>
    public class WorkInfo
    {
        public string CN_G_ID;
        public string CN_N_TASK_TYPE;
        public string CN_N_PLAN_TYPE;
        public string CN_S_TASK_STATE;
        public string CN_S_STATE;
        public string CN_S_NAME;
        public string CN_T_SCHG;
        public string CN_S_DESC;          //  任务描述  
        public string CN_N_QUADRANT;
        public string CN_S_TAGS;
        public string CN_G_PRJ_ID;        //  项目ID
        public string CN_S_PRJ_NAME;      //  项目名
        public string CN_G_PTASK_ID;      //  父任务
        public string CN_N_PTASK_TYPE;      //  父任务类型
        public string CN_S_RES_ID;
        public string CN_S_RES_NAME;
        public string CN_S_TAKEON_NAME;
        public string CN_S_TAKEON_ID;     //  任务承办人职员ID
        public string CN_S_TAKEON_ROLE;   //  任务承办角色
        public string CN_D_SET_TAKEON;
        public string CN_S_REL_PERSONS;   //  相关人列表
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_T_PLAN_START;
        public string CN_T_ACT_START;
        public string CN_D_DUE_DATE;      //  办结期限
        public string CN_D_PLAN_DUE;      //  计划完成时间
        public string CN_T_SUBMIT;
        public string CN_T_FINISH;
        public string CN_S_NOTE;
        public string CN_N_MOD;
        public string CN_S_CHECK_ITEM;
        public string CN_N_PROGRESS;
        public string CN_N_ATTACHFILE;
        public string CN_N_DISCUS;
        public string CN_T_LAST_DYNAMIC;
        public string CN_S_LAST_DYNAMIC;
        public string CN_S_TASK_CODE;
        public string CN_S_FULL_CODE;
        public string CN_N_SUBMIT_COUNT;
        public string CN_N_WORK_UNIT;
        public string CN_N_PLAN_WH;
        public string CN_N_ACTUAL_WH;
        public string CN_S_PHASE_NAME;
        public string CN_N_FROM_TYPE;
        public string CN_G_FROM_OBJID;
        public string CN_C_MILESTONE;
        public string CN_S_FILE_PATH;
        public string CN_N_GPT_ID;        //  任务模板ID
        public string CN_S_PRE_T_ID;       //  前序任务列表
        public string CN_S_CHECKER;        //  检查人ID
        public string CN_S_CHECKER_NAME;   //  检查人姓名
        public string CN_S_PIC;            //  第一负责人ID 
        public string CN_S_PIC_NAME;       //  第一负责人姓名
        public string CN_S_AUDITOR_SET;
        public string CN_N_ANALYSIS;
        public string CN_S_ANALYSIS;
        public string CN_S_TASK_SOURCE;      //  任务来源
        public string CN_G_PRO_TASK_ID;      //  项目任务ID
        public string CN_N_GAP_DAY;          //  前后置任务的时间差
        public string CN_N_ACT_TYPE;         //  活动类型: 0-常规任务 1-技术评审 2-下达/提交任务 3-日常任务
        public string CN_S_EXTDATA;          //  扩展数据
        public string CN_S_OUTPUT_FILE_DEF;  //  输出文件定义(规范化输出文件定义)
        public string no;                    //  序号
        public string CN_N_P_PERIOD;         //  计划周期(参与计算用)
        public string CN_G_RM_STYLE;         //  提醒方式ID(0-不提醒 1-1天前提醒 2-2天前提醒 ...)
        public string CN_S_RM_STYLE_NAME;    //  提醒方式名
        public string CN_N_R_PERIOD;         //  实际周期(参与计算用)
        public string CN_S_RELEASE_NOTE;
        public string dept_type;
        public string CN_G_PROCESS_ID;       //  流程Id
        public string atten;
        public string CN_S_PTASK_PATH;       //  父任务路径 
        public string CN_C_SHOW_PATH;        //  呈现路径 
        public string CN_S_PIC_ROLE;         //  第一责任人角色
        public string HasRelObj;
        public string HasNewDynamic;
        public string HasNewDisc;
        public string HasNewAttach;
        public string OpPurview;
        public string RelPerson;
        public string notupdatedaytime;
        public string CN_G_RS_START;         //  开始时间提醒标志
        public string CN_S_RS_STYLE_NAME;    //  开始时间提醒标志


        /// <summary>
        /// Present only in WorkInfo; WorkGroupInfo has CN_S_TASK_CLS but no catalog ID.
        /// </summary>
        public string CN_G_CLS_CATALOG_ID;
        public string CN_S_TASK_CLS;         //  专业分类(分类目录单位工程分类)
        public string DueType;
        public string PutOffDay;

        public List<WorkUpFileInfo> upfile;//对应cn_s_file_path和cn_n_attachfile，list中元素包括cn_s_file_path的每一项
        /// <summary>
        /// Same as WorkGroupInfo.upfile_in: null when upfile is null, otherwise a fresh filtered
        /// copy on each read, matching "N" exactly.
        /// </summary>
        public List<WorkUpFileInfo> upfile_in { get { if (upfile == null) { return upfile; } else { return upfile.Where(_upfile => _upfile.CN_C_ISOUT == "N").ToList(); } } }//返回CN_C_ISOUT为N的附件（简单输出）
        /// <summary>
        /// Same as WorkGroupInfo.upfile_doc, matching "Y" exactly; items with any other flag appear
        /// in neither filtered list.
        /// </summary>
        public List<WorkUpFileInfo> upfile_doc { get { if (upfile == null) { return upfile; } else { return upfile.Where(_upfile => _upfile.CN_C_ISOUT == "Y").ToList(); } } }//返回CN_C_ISOUT为Y的附件（简单输出）

        public List<WorkRelPersonInfo> relpsn;//相关人
        public List<WorkPsnInfo> group_exec;//任务执行人
        public List<WorkUpFileInfo> upfile_extend;//扩展附件
        public List<WorkUpFileVersionInfo> upfile_version;//按版本号分组的附件，输出标准规范附件时使用


        public string nav;//"mission"-通用任务清单,"project"-项目任务列表,"eye"-我关注的任务列表,"pm"-我负责的任务列表,"dept"-下属单位任务列表

        public List<WorkInfo> _nav_work;
        /// <summary>
        /// Same lazy load as in WorkGroupInfo: a null list triggers GetNavWork(CN_G_ID) on each
        /// read until the service returns non-null data, and assigning through the setter, even an
        /// empty list, prevents the call.
        /// </summary>
        public List<WorkInfo> nav_work
        {
            get
            {
                if (_nav_work == null)
                {
                    Ret ret = new Ret();
                    WorkService ws = new WorkService();
                    ret = ws.GetNavWork(this.CN_G_ID);
                    _nav_work = ret.data;
                }
                return _nav_work;
            }
            set { _nav_work = value; }
        }

        //  任务关系添加和删除
        public List<WorkRelPersonInfo> relpsn_add;
        public List<string> relpsn_del;

        //  任务附件添加和删除
        public List<WorkUpFileInfo> upfile_add;
        public List<string> upfile_del;

    }

    /// <summary>
    /// Camel-case task record carrying many of the same facts as WorkInfo under readable names (ID,
    /// Takeon, PlanDue and so on) but as an unrelated type; nothing in this file converts between
    /// the two.
    /// </summary>
    public class TaskInfo
    {
        public string ID;           //  任务ID
        public string Code;         //  任务编码(全局唯一)
        public string Type;         //  任务类型(1-职能任务 2-分类任务 3-项目任务)
        public string State;        //  任务状态(1-于启动 2-延时启动 3-预警 4-已完成 5-被取消)
        public string PlanType;     //  计划类型(1-资源池计划 2-项目成员计划)
        public string PlanState;    //  计划状态(-1-草稿状态 1-历史计划 2-现用计划)
        public string ActType;      //  类型(0-常规任务 1-技术评审 2-总结/提交 3-日常任务)(用于汇总类统计)
        public string Quadrant;     //  象限(1,2,3,4)
        public string IsMilestone;  //  里程碑 1-是
        public string Takeon;       //  任务承办人职员ID
        public string TakeonName;   //  任务承办人名
        public string SetTakeonDate; //  设置承办人时间
        public string TakeonDepart; //  任务承办单位ID
        public string TakeonDepartName; // 任务承办人单位名
        public string TakeonRole; //  任务承办角色
        public string PlanStart;  //  计划开始时间
        public string PlanDue;    //  计划完成时间 
        public string PlanPeriod; //  计划周期(参与计算用)
        public string WorkUnit;       //  工作量单位(D1090工作量单位)
        public string PlanWH;         //  计划工时
        public string GapDay;         //  前后置任务的时间差
        public string ActStartTime; //  实际启动时间
        public string FinishTime;   //  办结时间 
        public string RealPeriod;         //  实际周期(参与计算用)
        public string ActWH;              //  实际工时
        public string SubmitTime;         //  提交时间 
        public string SubmitCount;        //  提交次数 
        public string PrjID;        //  项目ID
        public string PrjName;      //  项目名
        public string PhaseName;    //  阶段名
        public string GptID;        //  任务模板ID
        public string PreTID;       //  前序任务列表
        public string ParentTaskID;  //  父任务
        public string ParentTaskType; //  父任务类型
        public string Creator;      //  创建者职员ID
        public string CreatorName;  //  创建者姓名
        public string CreateTime;   //  创建时间 
        public string Checker;        //  检查人ID
        public string CheckerName;    //  检查人姓名  
        public string Pic;            //  第一负责人ID 
        public string PicName;        //  第一负责人姓名  
        public string RemindStyleID;  //  提醒方式ID(0-不提醒 1-1天前提醒 2-2天前提醒 ...)
        public string RemindStyleName;//  提醒方式名
        public string FromType;       //  来源类型(0-手工输入 1-模块生成 2-邮件图文转换)
        public string FromObjID;      //  来源对象ID
        public string Disc;
        public string AttachFile;
        public string Progress;         //  任务进度 
        public string Analysis;
        public string ProcessID;        //  关联流程ID    
        public string ProcTaskID;       //  关联流程活动ID  
        public string HasRelObj;
        public string HasNewDynamic;
        public string HasNewDisc;
        public string HasNewAttach;
        public string OpPurview;
        public string Name;
        public string Desc;           //  任务描述
        public string RelPerson;      //  相关人列表
        public string ExtData;        //  扩展数据
        public string FilePath;
        public string CheckItem;
        public string AuditorSet;        //  审核人 
        public string OutputFileDef;     //  输出文件定义(规范化输出文件定义) 
        public string Tag;
        public string Note;
        public string ReleaseNote;    //  发布标志 
        public string StateChgTime;
        public string atten;        // 任务关系id1-相关人2-知会3-关注 
        public List<WorkInfo> _nav_work;
        /// <summary>
        /// Loads with this.ID rather than CN_G_ID; otherwise the same rule applies: a null list
        /// triggers GetNavWork on each read, and any non-null result or assigned value is kept.
        /// </summary>
        public List<WorkInfo> nav_work
        {
            get
            {
                if (_nav_work == null)
                {
                    Ret ret = new Ret();
                    WorkService ws = new WorkService();
                    ret = ws.GetNavWork(this.ID);
                    _nav_work = ret.data;
                }
                return _nav_work;
            }
            set { _nav_work = value; }
        }

        public string nav;//"mission"-通用任务清单,"project"-项目任务列表,"eye"-我关注的任务列表,"pm"-我负责的任务列表,"dept"-下属单位任务列表

        /// <summary>
        /// Holds TaskAttachInfos items, unlike WorkInfo.upfile which holds WorkUpFileInfo, and this
        /// class has no filtered views by IsOut.
        /// </summary>
        public List<TaskAttachInfos> upfile;//附件

        /// <summary>
        /// Typed as a flat TaskAttachInfos list rather than WorkUpFileVersionInfo groups as in
        /// WorkInfo, so the version is carried per item in Version, not by a group.
        /// </summary>
        public List<TaskAttachInfos> upfile_version;//按版本号分组的附件，输出标准规范附件时使用
    }

    /// <summary>
    /// Camel-case attachment record; FileID feeds the url getter and the other fields are plain
    /// text held as given.
    /// </summary>
    public class TaskAttachInfos
    {
        public string ClsID;        //  类别ID
        public string ObjID;        //  任务或计划ID
        public string Version;      //  版本号
        public string State;        //  状态 
        public string Creator;      //  创建人
        public string CreatorName;  //  创建人名
        public string UploadTime;   //  上传时间 
        public string FileServer;   //  存储服务器
        public string FileID;       //  文件ID
        public string FileSize;     //  文件大小
        public string IsOut;
        public string LinkType;
        public string Effect;       //  标准规范 
        public string Invalid;
        public string DispName;
        public string TaskID;
        public string TaskCode;
        public string TaskState;

        /// <summary>
        /// Private, and url has no setter, so the only way this gets filled is a read of url.
        /// </summary>
        private string _url;
        /// <summary>
        /// On a read with _url null or empty, asks a new FileService for FileUrl(FileID) and stores
        /// the result. FileID must be set before the first read, since a non-empty url is kept even
        /// if FileID changes later; an empty result makes the next read ask again.
        /// </summary>
        public string url
        {
            get
            {
                if (string.IsNullOrEmpty(_url))
                {
                    FileService fs = new FileService();
                    _url = fs.FileUrl(this.FileID);
                }
                return _url;
            }
        }
    }

    /// <summary>
    /// Three plain strings; with Newtonsoft.Json default settings the JSON keys keep these exact
    /// lower-case names, so renaming a field changes the key.
    /// </summary>
    public class work_step_json_for_tasksubmit
    {
        public string step;
        public string id;
        public string name;
    }

    /// <summary>
    /// Tag owned by the person in CN_S_OWNER_ID; CN_N_TAG_ID is held as text although named as a
    /// number, so if sorted as text "10" comes before "9".
    /// </summary>
    public class WorkTagInfo
    {
        public string CN_S_OWNER_ID;
        public string CN_N_TAG_ID;
        public string CN_S_TAG_NAME;
        public string CN_S_BK_COLOR;

    }

    /// <summary>
    /// Attachment row used in the task classes' upfile lists; CN_C_ISOUT alone decides whether it
    /// shows in upfile_in or upfile_doc.
    /// </summary>
    public class WorkUpFileInfo
    {
        public string CN_G_TASK_ID;           //    任务ID
        public string CN_S_CLS_ID;            //    类别ID
        public string CN_G_OBJ_ID;            //    对象ID
        public string CN_G_FILE_ID;           //    文件ID
        public string CN_S_DISPLAY_NAME;      //    显示名    
        public string CN_C_ISOUT;             //     Y:标准规范文件  N:非标准规范化任务文件 
        public string CN_N_FILE_SIZE;         //     文件大小 
        public string CN_T_UPLOAD;            //     上传时间
        public string CN_S_FILE_SERVER;       //     文件服务器
        public string TaskCode;
        public string TaskState;
        public string CN_S_VERSION;           //     附件版本号
        public string CN_S_STATE;             //     附件状态
        public string CN_S_CREATOR_ID;        //     上传人Id
        public string CN_S_CREATOR;           //     上传人姓名
        public string CN_N_LINK_TYPE;         //     附件类型  
        public string CN_T_EFFECT;            //     附件生效时间
        public string CN_T_INVALID;           //     附件失效时间

        public string fileserver;             //     附件服务器
        public string refrencefile;           //     附件 相对url

        private string _url;
        /// <summary>
        /// Same lazy rule as TaskAttachInfos.url but keyed by CN_G_FILE_ID; it does not use
        /// fileserver, refrencefile or CN_S_FILE_SERVER, and CN_G_FILE_ID must be set before the
        /// first read.
        /// </summary>
        public string url
        {
            get
            {
                if (string.IsNullOrEmpty(_url))
                {
                    FileService fs = new FileService();
                    _url = fs.FileUrl(this.CN_G_FILE_ID);
                }
                return _url;
            }
        }
    }

    /// <summary>
    /// One version group: version and dt describe the group and upfile lists its attachments;
    /// nothing here checks that each item's CN_S_VERSION equals version.
    /// </summary>
    public class WorkUpFileVersionInfo
    {
        public string version;             //    附件版本号
        public string dt;                  //    附件上传时间
        public List<WorkUpFileInfo> upfile;//    附件
    }

    /// <summary>
    /// One related person of one task, linked by CN_G_TASK_ID; this is the element type of relpsn
    /// and relpsn_add.
    /// </summary>
    public class WorkRelPersonInfo
    {
        public string CN_G_TASK_ID;    //     任务ID
        public string CN_S_PERSON_ID;  //     职员ID
        public string CN_S_PERSON_NAME;//     姓名
        public string CN_T_CREATE;     //     设置时间
    }

    /// <summary>
    /// Element of group_exec; pairs the id, name and type triple with a second triple prefixed with
    /// res.
    /// </summary>
    public class WorkPsnInfo
    {
        public string id;
        public string name;
        public string type;
        public string resid;
        public string resname;
        public string restype;
    }

    /// <summary>
    /// Element type of the list that WorkLogDTInfo.log loads.
    /// </summary>
    public class WorkLogInfo
    {
        public string CN_G_ID;
        public string CN_G_TASK_ID;      //     任务ID
        public string CN_S_TASK_TITLE;   //     任务主题
        public string CN_S_TASK_CREATOR; //     任务创建人
        public string CN_S_CREATOR_ID;   //     操作职员ID
        public string CN_S_CREATOR_NAME; //     操作职员
        public string CN_T_CREATE;       //     时间
        public string CN_S_OPERATE;      //     操作类型  
        public string CN_S_CONTENT;      //     日志内容 
    }

    /// <summary>
    /// Query holder: task_id, dt and desc are the arguments for WorkService.WorkLog, and log
    /// returns the entries it loaded.
    /// </summary>
    public class WorkLogDTInfo
    {
        public string task_id;
        public string desc;
        public string dt;

        /// <summary>
        /// Private, and log has no setter, so this list can only come from the service call.
        /// </summary>
        private List<WorkLogInfo> _log;
        /// <summary>
        /// On each read while _log is null, calls WorkLog(task_id, dt, desc) in that argument order
        /// and stores ret.data only when ret.code equals ResultCode.SUCCESS. Any other code returns
        /// null and the next read tries again; after a success the list is kept, so changing
        /// task_id, dt or desc afterwards does not reload it.
        /// </summary>
        public List<WorkLogInfo> log
        {
            get
            {
                if (_log == null)
                {
                    Ret ret = new Ret();
                    WorkService ws = new WorkService();
                    ret = ws.WorkLog(task_id, dt, desc);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        _log = ret.data;
                    }
                }
                return _log;
            }
        }
    }

    /// <summary>
    /// One discussion post on a task or plan, identified by its own CN_G_ID and linked by
    /// CN_G_TASK_ID.
    /// </summary>
    public class WorkDiscuzInfo
    {
        public string CN_G_ID;
        public string CN_G_TASK_ID;    //     任务/计划ID
        public string CN_T_CREATE;     //     创建时间 
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_S_CONTENT;    //     讨论内容 
    }

    public class WorkDynamicExecInfo
    {
        public string CN_S_CREATOR_ID;     //     CN_S_OPERATE=3时是任务执行人ID
        public string CN_S_CREATOR_NAME;   //     CN_S_OPERATE=3时是任务执行人姓名
    }

    /// <summary>
    /// Has no type field, so whether id names a person, department or role is not recorded in the
    /// object itself.
    /// </summary>
    public class WorkExecInfo
    {
        public string id;   //- 职员ID 部门ID or 角色ID  
        public string name; //- 职员姓名 部门名 or 角色名 
    }

    public class WorkSourceInfo
    {
        public string id;
        public string name;
    }

    public class WorkProjectInfo
    {
        public string id;
        public string name;
    }

    /// <summary>
    /// Path starts with the Catalog text and then adds W, a timestamp and N; since Catalog is
    /// "WORK" plus six date digits, the first 10 characters of Path equal Catalog.
    /// </summary>
    public class WorkPathInfo
    {
        public string Cabinet;//"cm_task"
        public string Catalog;//"WORK"+yyMMdd
        public string Path;//"WORK"+yyMMdd + W + yyMMddHHmmssss + N
    }

    /// <summary>
    /// Report header keyed by CN_G_ID; CN_N_MAN_MINUTE and CN_N_STATE are text despite their
    /// numeric-style names, so any total or comparison must parse them first.
    /// </summary>
    public class WorkDailyInfo
    {
        public string CN_G_ID;          //  报工单ID
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_S_DAY;
        public string CN_N_STATE;
        public string CN_T_CREATE;
        public string CN_T_SUBMIT;
        public string CN_S_DEPART_PATH;
        public string CN_S_DEPART_CODE;
        public string CN_S_SUGGEST;
        public string CN_S_REQUEST;
        public string CN_N_MAN_MINUTE;
        public string CN_S_OTHER;
        public string CN_N_TYPE;
    }

    /// <summary>
    /// Task line with its own CN_G_ID and a separate CN_G_WD_ID; CN_N_MAN_MINUTE is again text, as
    /// in WorkDailyInfo.
    /// </summary>
    public class WDTaskInfo
    {
        public string CN_G_ID;
        public string CN_G_WD_ID;
        public string CN_G_ITEM_ID;	
        public string CN_S_ITEM_NAME;	
        public string CN_S_TASK_STATE;
        public string CN_G_PRJ_ID;	
        public string CN_S_PRJ_NAME;	
        public string CN_N_MAN_MINUTE;	
        public string CN_S_TASK_CLSCODE;	
        public string CN_S_TASK_CLSNAME;	
        public string CN_S_NOTE;	
        public string CN_C_TASK_FINISH;	
        public string CN_N_ITEM_TYPE;	
        public string CN_N_ITEM_STATE;	
        public string CN_S_PRJ_PHASE;	
        public string CN_T_PLAN_DUE;
        public string CN_S_TAKEON_NAME;
        public string CN_S_RELPERSON;
    }

    /// <summary>
    /// hour is text holding a decimal such as the 7.5 in its note, so 7.5 hours travels as "7.5"
    /// and must be parsed before arithmetic.
    /// </summary>
    public class WDTaskReqInfo
    {
        public string id;       //任务ID 3
        public string hour;     //工时   7.5
        public string CN_S_TAKEON_ID;
    }

    #endregion

    #region remind相关

    /// <summary>
    /// Reminder message: ReceiverList holds who gets it and Repeat holds the recurrence settings,
    /// with every time and flag kept as a string.
    /// </summary>
    public class RemindInfo
    {
        public string RemindTime;
        public string Type;
        public string InvalidDate;
        public string From;
        public string SendFlag;
        public string Content;
        public string ContentType;
        public RemindRepeatInfo Repeat;
        public List<RemindReceiverInfo> ReceiverList;
    }

    /// <summary>
    /// Recurrence settings kept as text; field spellings such as ReqularType are used as they
    /// stand, and renaming one changes the key a default JSON serializer writes.
    /// </summary>
    public class RemindRepeatInfo
    {
        public string RemindTime;
        public string DTStart;
        public string DTEnd;
        public string ReqularType;
        public string Interval;
        public string ReqularValue;
        public string ReqularRange;
        public string Num;
    }

    /// <summary>
    /// Unlike WorkExecInfo, carries a Type beside ID and Name.
    /// </summary>
    public class RemindReceiverInfo
    {
        public string ID;
        public string Type;
        public string Name;
    }

    #endregion

    #region 工时相关

    /// <summary>
    /// Per-person report settings; the field CC is a plain string, not the CC class declared next
    /// to it, and both ID and EmID are noted as person IDs.
    /// </summary>
    public class WorkReportGetUserDefInfo
    {
        public string ID;//   人员ID
        public string EmType;
        public string EmID;//   人员ID
        public string EmName;//   人员姓名
        public string DayReport;//   日報
        public string WeekReport;//   週報
        public string MonthReport;//   月報
        public string ManHour;//   工時
        public string Audit;//   审核
        public string Note;//   备注
        public string CC;//   职员ID
    }

    /// <summary>
    /// ID and Name pair; no member in this file is typed as CC.
    /// </summary>
    public class CC
    {
        public string ID;//   职员ID
        public string Name;//   职员名
    }

    #endregion

    #region project项目相关

    /// <summary>
    /// Top of a nested result: each Prj holds a list of Event, each Event a list of Op, and each Op
    /// a list of Content.
    /// </summary>
    public class ProjectGetUserEvenInfo
    {
        public List<Prj> Prj;
    }

    public class Prj
    {
        public string ID;//   项目ID
        public string Code;
        public string Name;//  项目名            
        public List<Event> Event;
    }

    public class Event
    {
        public string ID;//   事件ID
        public string Code;//  事件编码           
        public string Title;//  事件主题
        public List<Op> Op;
    }
    /// <summary>
    /// Groups its Content items under one member role name.
    /// </summary>
    public class Op
    {
        public string Name;//成员角色名
        public List<Content> Content;
    }
    /// <summary>
    /// Wraps one string; the field content differs from the class name Content only by case.
    /// </summary>
    public class Content
    {
        public string content;
    }

    #endregion

    #region task任务模板相关

    /// <summary>
    /// Template record; unlike the task classes, CN_N_WORK_UNIT and CN_N_PLAN_WH are int, so they
    /// default to 0 instead of null when not supplied, and a template with no planned hours looks
    /// the same as one with 0 hours.
    /// </summary>
    public class TaskTemplateInfo
    {
        public string CN_G_ID;	            //- 任务模板ID 
        public string CN_S_STATE;		    //- 状态
        public string CN_S_TASK_CODE;		//- 任务模板编码 
        public string CN_S_NAME;            //- 名称
        public string CN_S_DESC;            //- 描述
        public string CN_G_PTASK_ID;		//- 父任务ID 
        public string CN_T_CREATE;		    //- 创建时间
        public string CN_S_CREATOR;		    //- 创建者职员名称
        public string CN_S_CREATOR_ID;	    //- 创建者职员ID
        public string CN_T_MODIFY;		    //- 修改时间 
        public string CN_S_MODIFIER;		//- 修改者职员名称 
        public int CN_N_WORK_UNIT;	        //- 工作量单位 
        public int CN_N_PLAN_WH;		    //- 计划工时
        public string CN_S_AUDITOR_SET;		//- 审核人 
        public string CN_S_CHECK_ITEM;		//- 验收要求 
        public string CN_G_RM_STYLE;		//- 提醒方式ID
        public string CN_S_RM_STYLE_NAME;	//- 提醒方式名
        public string CN_S_TASK_CLS;		//- 专业分类
        public string CN_S_TASK_CLS_CODE;	//- 专业分类编码
        public string CN_S_NOTE;			//- 备注 
        public string CN_S_EDITOR_ID;
        public string CN_S_EDITOR_NAME;
        public string CN_S_OUTPUT_FILE_DEF;	//- 输出文件定义(规范化输出文件定义) 

        /// <summary>
        /// Uses TaskAttachInfo (singular), not TaskAttachInfos; the two are distinct types with
        /// different field names.
        /// </summary>
        public List<TaskAttachInfo> taskAttach;
    }

    /// <summary>
    /// CN_N_FILE_SIZE is long and CN_N_LINK_TYPE is int here, whereas WorkUpFileInfo keeps both as
    /// strings; there is no url getter, so reading this class never calls FileService.
    /// </summary>
    public class TaskAttachInfo
    {
        public string CN_G_TASK_ID;                     //    任务/计划ID
        public string CN_S_CLS_ID;                      //    类别ID
        public string CN_G_OBJ_ID;                      //    对象ID
        public string CN_S_FILE_SERVER;                 //    存储服务器
        public string CN_G_FILE_ID;                     //    文件ID
        public string CN_S_DISPLAY_NAME;      //    显示名    
        public string CN_C_ISOUT;   //     Y:标准规范文件  N:非标准规范化文件 
        public long CN_N_FILE_SIZE;                     //     文件大小 
        public string CN_T_UPLOAD;                  //     上传时间
        public int CN_N_LINK_TYPE;                      //     附件类型  
        public string CN_S_CREATOR_ID;                  //     创建者职员ID
        public string CN_S_CREATOR;                     //     创建者职员名称
    }

    /// <summary>
    /// SubCount and TempCount are plain text with no child list beside them, so nothing here
    /// derives or checks them.
    /// </summary>
    public class TaskTemplateCatalogInfo
    {
        public string ID;		//- 任务模板分类ID/编码   
        public string Code;		//- 任务模板分类编码
        public string Name;		//- 任务模板分类名称 
        public string Order;		//- 同级分类排序默认1 
        public string HasAce;		//-该用户是否有编辑权限标示 
        public string SubCount;		//-子分类数量
        public string TempCount;
    }
    public class EmAce
    {
        public string ID;//   任务模板ID
        public string Type;//   类型
        public string Name;//   名称
        public string Purview;//   权限
    }
    #endregion

}
/// <summary>
/// Declared outside the namespace, so it sits in the global namespace; Status, Urgent and Important
/// hold the numeric codes listed beside them as text, and ProcessJson carries the process as a JSON
/// string.
/// </summary>
public class WFProcessInfo
{
    public string ID;               //  流程ID    
    public string Code;             //  流程编码
    public string Type;             //  业务类型 
    public string ActionType;       //  对象类型 
    public string FromType;         //  来源类型(0-模块驱动流程 1-手工新建流程) 
    public string Status;           //  运行状态：1-尚未提交2-已提交执行中 3-已终止或已结束 
    public string Urgent;           //  紧急度：1-重要紧急任务2-重要非紧急任务3-非重要紧急任务4-非重要非紧急任务
    public string Important;        //  重要性：1-高2-中3-低
    public string Creator;          //  创建者
    public string CreatorName;      //  创建者姓名
    public string CreateTime;       //  创建时间
    public string DepartID;         //  发起单位ID
    public string DepartName;       //  发起单位名 
    public string Name;             //  流程名称
    public string Desc;             //  流程简要描述    
    public string ProcessJson;      //  流程json 
    public string Content;
}
/// <summary>
/// Same ID, Creator, CreatorName, CreateTime and Content fields as WorkDynInfo, which adds only
/// Operate.
/// </summary>
public class TaskLogDiscInfo
{
    public string ID;	    //-  ID
    public string Creator;  //-  创建者 
    public string CreatorName; //- 创建者名 
    public string CreateTime;	//-创建时间 
    public string Content;	    //-内容
}
public class WorkDynInfo
{
    public string ID;
    public string Operate;
    public string Creator;
    public string CreatorName;
    public string CreateTime;
    public string Content;
}

/// <summary>
/// IsActive holds "0" or "1" as text, so a check must compare those strings rather than a boolean.
/// </summary>
public class WorkIterationInfo
{
    public string ID;		    //  迭代ID 
    public string Code;		    //  迭代编码 
    public string CreatorName;  //  创建人
    public string CreateTime;	//  创建时间
    public string IsActive;	    //  是否激活0-否；1-是
}

/// <summary>
/// Project event; unlike the task classes it carries extension fields (ExtAttr) and attachments
/// (AttachList) as lists, and TaskID links it to a task.
/// </summary>
public class PrjEventInfo
{
    public string ID;	                    //-  事件ID 
    public string Code;	                    //-  事件编码
    public string Type;	                    //-  事件类型 
    public string State;	                //-  事件状态1-新建 2-工作中 3-关闭
    public string PrjID;                    //-  项目ID 
    public string Phase;	                //-  阶段名 
    public string Version;	                //-  发布版本（在js中加负责人Id和负责人Name）
    public string Quadrant;	                //-  象限1-重要紧急 2-重要非紧急 3-非重要紧急 4-非重要非紧急
    public string Takeon;	                //-  主办人ID 
    public string TakeonName;	            //-  主办人名 
    public string TaskID;	                //-  任务ID 
    public string PlanClose;	            //-  计划关闭时间 
    public string CloseTime;	            //-  实际关闭时间 
    public string GapDay;	                //-  超期天数 
    public string ReplyCount;	            //-  回复数量 
    public string ClickCount;	            //-  点击率 
    public string Creator;	                //-  创建者ID 
    public string CreatorName;	            //-  创建者名 
    public string CreateTime;	            //-  创建时间 
    public string Title;	                //-  主题 
    public string Content;	                //-  事件内容
    public string PrjName;                  //-  项目名 
    public string Tag;	                    //-  标签 
    public string RelPerson;                //-  相关人列表 
    
    public List<ExtAttr> ExtAttr;           //-  扩展属性 
    public List<AttachList> AttachList;     //-  附件 
}

/// <summary>
/// Field names the attribute and strAttrValue holds its value as text.
/// </summary>
public class ExtAttr
{
    public string Field;
    public string strAttrValue;
}

/// <summary>
/// Despite its name, one instance is a single attachment and PrjEventInfo.AttachList is the list of
/// them; it has no url getter.
/// </summary>
public class AttachList
{
    public string ObjID;
    public string UploadTime;
    public string FileServer;
    public string FileID;
    public string FileSize;
    public string FileName;
}

/// <summary>
/// Plain id and name pair; under default JSON naming the keys stay lower-case as written.
/// </summary>
public class work_relrerson_json
{
    public string id;
    public string name;
}

public class TaskAttrInfo
{
    public string name;		        //- 属性名
    public string val;	            //-属性值
}

#region 绩效相关
/// <summary>
/// Count is a stored string, not derived from Res, so nothing here keeps it equal to the number of
/// items in Res.
/// </summary>
public class ResourceGroupInfo {
    public string Name;
    public string Count;
    public List<ResourceInfo> Res;
}

/// <summary>
/// GroupName on each resource is a separate field from ResourceGroupInfo.Name; nothing in these
/// classes links or checks the two.
/// </summary>
public class ResourceInfo
{
    public string GroupName;
    public string ResType;
    public string ResID;
    public string Name;
    public string Code;
    public string State;
    public string CreatorName;
    public string CreateTime;
    public string Modifier;
    public string ModifyTime;
    public string Desc;
}
#endregion
