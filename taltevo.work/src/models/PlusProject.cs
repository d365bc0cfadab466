/*
 * Describes a project plan with its calendars and tasks, using plain public fields. PlusProject
 * holds the plan's name, start and finish, a calendar UID, and lists of PlusProjectCalendar and
 * PlusProjectTask. Each calendar carries exception periods and weekday rules. Each task can nest
 * child tasks and PredecessorLink entries that tie it to other tasks by UID. Many task fields come
 * in pairs: a current value and an Original* copy of the same item.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json.Linq;

namespace taltevo.work.models
{
    public class PlusProject
    {

        /// <summary>
        /// Dates are kept as strings; these types neither parse them nor check their format.
        /// </summary>
        public string Name;
        public string StartDate;
        public string FinishDate;

        /// <summary>
        /// 日历UID；
        /// </summary>
        public string CalendarUID;

        /// <summary>
        /// 日历；
        /// </summary>
        public List<PlusProjectCalendar> Calendars;

        /// <summary>
        /// 任务集合；
        /// </summary>
        public List<PlusProjectTask> Tasks;



    }

    /// <summary>
    /// 日历
    /// </summary>
    public class PlusProjectCalendar
    {
        public string UID;
        public string IsBaseCalendar;
        /// <summary>
        /// Holds the UID of another calendar in the Calendars list; nothing here checks that such a
        /// calendar exists.
        /// </summary>
        public string BaseCalendarUID;
        public string Name;
        public List<PlusProjectCalendarExceptions> Exceptions;
        public List<PlusProjectCalendarWeekDay> WeekDays;
    }

    public class PlusProjectCalendarExceptions
    {
        public int DayType;
        public int DayWorking;
        public string Name;
        public PlusProjectCalendarExceptionsTimePeriod TimePeriod;
    }
    public class PlusProjectCalendarExceptionsTimePeriod
    {                
        /// <summary>
        /// The period's bounds are strings, stored as given.
        /// </summary>
        public string FromDate;
        public string ToDate;
    }
    public class PlusProjectCalendarWeekDay
    {
        public int DayType;
        public int DayWorking;
    }


    public class PlusProjectTask
    {
        /// <summary>
        /// ActualStart and actualStart, and ActualFinish and actualFinish, are distinct fields that
        /// differ only in letter case. Each keeps its own value, so code reading one never sees the
        /// other.
        /// </summary>
        public string ActualStart;
        public string ActualFinish;
        public string actualStart;
        public string actualFinish;
        public int Conflict;
        public int ConstraintType;
        public string ConstraintDate;
        public int Critical;
        public int Duration;
        public int Milestone;
        public string Finish;
        public int FixedDate;
        /// <summary>
        /// ID is an int while UID and ParentTaskUID are strings; links between tasks use the string
        /// UIDs.
        /// </summary>
        public int ID;
        public string Name;
        public int OutlineLevel;
        public string OutlineNumber;
        /// <summary>
        /// Nesting can be expressed both by ParentTaskUID and by the children list; these types do
        /// not keep the two in step.
        /// </summary>
        public string ParentTaskUID;
        public int PercentComplete;


        public string WorkNo;
        public string Progress;

        /// <summary>
        /// 任务执行角色；
        /// </summary>
        public string TakeOn;

        /// <summary>
        /// 任务角色；
        /// </summary>
        public string ProjectRole;

        /// <summary>
        /// 负责人；
        /// </summary>
        public string Principal;

        /// <summary>
        /// 评审人；
        /// </summary>
        public string Review;

        /// <summary>
        /// 审批人；
        /// </summary>
        public string Auditor;

        /// <summary>
        /// 分析师；
        /// </summary>
        public string Analyze;


        public string dir;

        public string Path;

        /// <summary>
        /// 任务说明；
        /// </summary>
        public string Desc;

        /// <summary>
        /// 任务分类ID
        /// </summary>
        public string TaskClsID;

        /// <summary>
        /// 任务分类名称
        /// </summary>
        public string TaskClsName;
        

        public string Catalog;
        /// <summary>
        /// Each link names this task and another by UID, so a link can point at a task that is not
        /// in Tasks.
        /// </summary>
        public List<PlusProjectTaskPredecessorLink> PredecessorLink;
        public List<PlusProjectTask> children;
        public string Start;
        public int Summary;
        public string UID;
        public int Weight;

        /// <summary>
        /// 任务工期，单位：分钟；
        /// </summary>
        public int Work;
        public string Phase;
        public string Role;
        public bool added;
        /// <summary>
        /// These underscore-prefixed fields stand beside ID, UID and state as separate values;
        /// nothing here derives one from another.
        /// </summary>
        public int _id;
        public int _level;
        public int _pid;
        public string _state;
        /// <summary>
        /// _state and state are separate string fields.
        /// </summary>
        public string state;
        public int _uid;
        public int OutFile;
        public int Discuz;
        public string Tip;

        public string tasktype;
        public int gptid;
        /// <summary>
        /// Milestcheckbox is an int kept apart from Milestone; neither is set from the other.
        /// </summary>
        public int Milestcheckbox;
        public string taskcode;
        public string TakeOnRole;
        public string outputfiledef;

        public string RelPerson;

        public string Person;

        /// <summary>
        /// gapday is stored as a string, not a number.
        /// </summary>
        public string gapday;


        /// <summary>
        /// 资源ID；
        /// </summary>
        public string TaskRes;

        /// <summary>
        /// 资源Name；
        /// </summary>
        public string TaskResName;

        /// <summary>
        /// 结束时间，初始；
        /// </summary>
        public string OriginalFinish;

        /// <summary>
        /// 开始时间，初始；
        /// </summary>
        public string OriginalStart;

        /// <summary>
        /// 任务工期，单位：分钟；初始
        /// </summary>
        public int OriginalDuration;

        /// <summary>
        /// 评审人角色：NULL表示无评审人；
        /// </summary>
        public string OriginalReview;

        /// <summary>
        /// 相关岗位，岗位ID：默认为空时，可由相关人指定岗位，多个以分号；分隔；
        /// </summary>
        public string OriginalTaskonid;

        /// <summary>
        /// 相关岗位，岗位名称；
        /// </summary>
        public string OriginalTaskonName;

        /// <summary>
        /// 交付物；
        /// </summary>
        public string OriginalPic;

        /// <summary>
        /// 交付物名称；
        /// </summary>
        public string OriginalPicName;

        /// <summary>
        /// 相关人，用户ID；
        /// </summary>
        public string OriginalRelPerson;

        /// <summary>
        /// 任务在组织结构中的路径，多个以分号；分隔；
        /// </summary>
        public string OriginalPath;

        /// <summary>
        /// 资源ID；
        /// </summary>
        public string OriginalResID;


        /// <summary>
        /// 任务依赖关系；
        /// </summary>
        public List<PlusProjectTaskPredecessorLink> OriginalPredecessorLink;

    }

    /// <summary>
    /// 任务关系
    /// </summary>
    public class PlusProjectTaskPredecessorLink
    {
        /// <summary>
        /// 是否限制；
        /// </summary>
        public bool Limit;

        /// <summary>
        /// 时间，单位：分钟；或者根据单位配置时间间隔
        /// </summary>
        public int LinkLag;

        /// <summary>
        /// 指向任务；
        /// </summary>
        public string PredecessorUID;

        /// <summary>
        /// 发起任务；
        /// </summary>
        public string TaskUID;

        /// <summary>
        /// 依赖关系；
        /// </summary>
        public int Type;


        /// <summary>
        /// PreType and Day hold values apart from Type and LinkLag; nothing here converts between
        /// them.
        /// </summary>
        public string PreType;
        public int Day;

    }
}
