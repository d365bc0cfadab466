/*
 * Declares the data shapes the taltevo service passes around for projects: Gantt plans and
 * calendars, tags, templates, audits, delay requests, events, attachments, grid views and
 * arbitration items. Almost every member is a public string field, so numbers, dates and flags
 * travel as text, and any field never assigned stays null. The only behavior is in a few lazy
 * properties that call ProjectService.EventLog2 or FileService.FileUrl on first read and cache the
 * answer in a private field, plus AttachInfo.UploadTimee, which reshapes UploadTime for display.
 * Those properties read the public fields at call time, so callers must fill the identifying
 * fields before the first read. Several pairs of classes share nearly the same fields, and no code
 * keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.XPath;
using FluentData;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace taltevo.service {
    /// <summary>
    /// Event log group record; the detail entries are fetched from ProjectService on the first read
    /// of log, keyed by id, dt, desc and type.
    /// </summary>
    public class  ProjectEventLogDT2Info
    {
        public string id;
        public string desc;
        public string dt;
        public string type;

        /// <summary>
        /// Backing cache for log. It is private and assigned only inside the getter, so null means
        /// either that no fetch has happened yet or that every fetch so far has failed.
        /// </summary>
        private List<ProjectEventLogInfo> _log;
        /// <summary>
        /// Lazy property: the first read with a null cache calls EventLog2 with the current field
        /// values, so set id, dt, desc and type before reading it.
        /// </summary>
        public List<ProjectEventLogInfo> log
        {
            get
            {
                // Only a null cache triggers a fetch; an empty list from a successful call is kept
                // and never refetched.
                if (_log == null)
                {
                    Ret r = new Ret();
                    // A new ProjectService is built for each fetch attempt, so no service instance
                    // is shared between records or between attempts.
                    ProjectService svr = new ProjectService();
                    // Arguments go by position in the order id, dt, desc, type. All four are
                    // strings, so putting them in a different order would still compile but would
                    // send the wrong values.
                    r = svr.EventLog2(id,dt,desc,type);
                    // On any non-success code the cache stays null and null is returned, so every
                    // later read retries the service call.
                    if (r.code == ResultCode.SUCCESS)
                    {
                        // The fetched list is cached as is; changing id, dt, desc or type
                        // afterwards does not refresh it.
                        _log = r.data;
                    }
                }
                // Callers must handle null here. A successful call whose data is null also leaves
                // the cache null, so that case is retried on the next read just like a failure.
                return _log;
            }
        }

    }
    public class ProjectNavWorkInfo
    {
        public string id;
        public string name;
        /// <summary>
        /// Kept as plain text with no parsing here; an unset value stays null rather than empty.
        /// </summary>
        public string nav;
        public string doc;
    }

    public class ProjectKeyValueInfo
    {
        public string id;
        public string name;
        public string cabinet;
        public string phase;
    }


    /// <summary>
    /// Gantt plan tree; every scalar is kept as a string, so numbers, flags and dates are parsed by
    /// whoever consumes them.
    /// </summary>
    public class ProjectGanttInfo
    {
        /// <summary>
        /// UID, dates and CalendarUID are untyped strings. Nothing in this class checks that
        /// CalendarUID matches the UID of an entry in Calendars.
        /// </summary>
        public string UID;
        public string Name;
        public string StartDate;
        public string FinishDate;
        public string CalendarUID;

        /// <summary>
        /// Both lists stay null unless a caller assigns them, so consumers must test for null
        /// before iterating, not just for zero entries.
        /// </summary>
        public List<ProjectGanttCalendarInfo> Calendars;
        public List<ProjectGanttTaskInfo> Tasks;
    }

    public class ProjectGanttCalendarInfo
    {
        public string UID;
        public string Name;
        public string BaseCalendarUID;
        public string IsBaseCalendar;

        /// <summary>
        /// Exceptions are bare strings, unlike WeekDays, which are structured objects. Any format
        /// inside each exception string is left to whoever reads it.
        /// </summary>
        public List<string> Exceptions;
        public List<ProjectGanttCalendarWeekDayInfo> WeekDays;
    }

    public class ProjectGanttCalendarWeekDayInfo
    {
        /// <summary>
        /// DayWorking and DayType are strings, so a flag or a day number must be parsed by the
        /// reader. No value range is enforced here.
        /// </summary>
        public string DayWorking;
        public string DayType;

        /// <summary>
        /// A day may list several working periods. List order is kept exactly as supplied, and
        /// overlapping periods are not rejected.
        /// </summary>
        public List<ProjectGanttCalendarWeekDayWorkingTimeInfo> WorkingTimes;
    }

    public class ProjectGanttCalendarWeekDayWorkingTimeInfo
    {
        public string FromTime;
        public string ToTime;
    }

    /// <summary>
    /// One Gantt task; children nests subtasks, so a plan may be sent either flat via ParentTaskUID
    /// or as a tree.
    /// </summary>
    public class ProjectGanttTaskInfo 
    {
        public string UID;
        public string ActualDuration;
        public string Duration;
        public string PercentComplete;
        public string Department;
        public string ProjectUID;
        public string Milestone;
        public string Finish;
        public string ConstraintType;
        public string Principal;
        /// <summary>
        /// Holds the parent's UID as text. Nothing here checks that the parent exists in the same
        /// plan or that the links form no cycle.
        /// </summary>
        public string ParentTaskUID;
        public string WBS;
        public string Start;
        public string OutlineLevel;
        public string OutlineNumber;
        public string Critical;
        public string Notes;
        public string Summary;
        public string ActualFinish;
        public string Name;
        public string ID;
        public string Critical2;
        public string Weight;
        public string FixedDate;
        public string Work;
        public string ConstraintDate;
        /// <summary>
        /// Lag and link type are strings here, while the plan-editing link class uses ints for
        /// them. Moving values between the two needs an explicit parse or format step.
        /// </summary>
        public List<ProjectGanttTaskPredecessorLinkInfo> PredecessorLink;
        public string Priority;
        public string ActualStart;
        /// <summary>
        /// Each assignment repeats the owning task's UID in its TaskUID field. Nothing keeps that
        /// copy equal to this task's UID.
        /// </summary>
        public List<ProjectGanttTaskAssignmentInfo> Assignments;
        public List<ProjectGanttTaskInfo> children;
    }

    public class ProjectGanttTaskAssignmentInfo
    {
        public string ResourceUID;
        public string TaskUID;
        public string Units;
    }

    public class ProjectGanttTaskPredecessorLinkInfo
    {
        public string TaskUID;
        public string LinkLag;
        public string LagFormat;
        public string Type;
        public string PredecessorUID;
    }
    /// <summary>
    /// The group name is stored once here and again in each tag's CN_S_GROUP field. The two copies
    /// are independent, so code that renames a group must update both.
    /// </summary>
    public class PMTagGroupInfo
    {
        public string group;
        public List<PMTagInfo> tag;
    }
    /// <summary>
    /// Every column of a tag row is a string, including the creation time and the CN_C_ISOK flag.
    /// Comparisons on them are textual unless parsed first.
    /// </summary>
    public class PMTagInfo
    {
        public string CN_S_GROUP;
        public string CN_S_NAME;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_C_ISOK;
    }
    /// <summary>
    /// Export definition row. CN_S_CONFIG_XML carries its XML as a single string, and nothing here
    /// parses it or checks that it is well formed.
    /// </summary>
    public class PMExportDefineInfo
    {
        public string CN_G_ID;
        public string CN_S_TYPE;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_G_TEMPLATE_FILEID;
        public string CN_S_FILE_NAME;
        public string CN_T_CREATE;
        public string CN_S_CREATOR_NAME;
        public string CN_S_CONFIG_XML;
        public string CN_S_LAST_MDF;
        public string CN_S_FILE_SERVER;
    }

    public class PMCodeDefInfo
    {
        public string CN_G_ID;
        public string CN_S_NAME;
    }

    public class PMClassDefInfo
    {
        public string ID;
        public string Name;
    }
    public class PMGroupDefInfo
    {
        public string CN_S_GROUP;
    }
    /// <summary>
    /// count is text, so sorting groups by it compares characters, not numbers: "10" sorts before
    /// "9".
    /// </summary>
    public class ProjectTemplateGroupInfo
    {
        public string name;
        public string count;
    }

    public class ProjectTemplateInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_S_GROUP;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_S_DEPART_ID;
        public string CN_S_DEPART_NAME;
        public string CN_T_UPDATE;
        public string CN_S_MODIFIER;
        public string CN_S_IMGFONT;
        public string CN_S_IMG_COLOR;
        public string CN_G_CODE_DEF;
        public string CN_S_CODE_NAME;
        public string CN_S_CLS_ID;
        public string CN_S_CLS_NAME;
        public string CN_S_STATE;
        public string CN_N_CLONE_COUNT;
        public string CN_G_GROUP_ID;
        public string CN_G_CABINET;
        /// <summary>
        /// CN_C_ACE is a separate string beside the ace list. The two are stored independently, and
        /// nothing derives one from the other.
        /// </summary>
        public string CN_C_ACE;
        public List<PrjTempAceInfo> ace;
    }

    public class ProjectAttenInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_N_ORDER;
        public string CN_N_STATE;
        public string CN_S_USER_LOGIN;
        public string CN_S_USER_NAME;
    }

    /// <summary>
    /// Same fields as ProjectAuditorDefineInfo, and the auditor set is a single string here.
    /// DelayProjectProcessInfo is the variant that carries a structured list instead.
    /// </summary>
    public class ProjectProcessInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_N_AUDIT_TYPE;
        public string CN_S_AUDITOR_SET;
    }

    /// <summary>
    /// Same shape as ProjectProcessInfo, except that the auditor set is a structured DelayRole list
    /// rather than a string.
    /// </summary>
    public class DelayProjectProcessInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_N_AUDIT_TYPE;
        public List<DelayRole> CN_S_AUDITOR_SET;
    }


    /// <summary>
    /// Field-for-field identical to ProjectProcessInfo. The two types are not related by
    /// inheritance, so values must be copied across by hand.
    /// </summary>
    public class ProjectAuditorDefineInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_N_AUDIT_TYPE;
        public string CN_S_AUDITOR_SET;
    }


    public class ProjectAuditorStepInfo
    {
        public string Name;
        public string Executor;
        public string ExecutorName;
    }

    /// <summary>
    /// Summary view of one project. Its Analysis member is a string, distinct from the Analysis
    /// class declared below, which holds typed count fields.
    /// </summary>
    public class ProjectGetAnalysisInfo
    {
        public string ID;
        public string Type;
        public string Name;
        public string Member;
        public string Progress;
        public string PT;
        public string PE;
        public string DTCreate;
        public string DTDue;
        public string State;
        public string Analysis;
        public string CurPhase;
        public string Note;
        public string Creator;
        public string CreatorName;
        public string PMID;
        public string PMName;
        public string IsFollow;

        /// <summary>
        /// One entry per phase, in list order. Each PhaseAnaly again keeps its own analysis text in
        /// a string field named PhaseAnalysis.
        /// </summary>
        public List<PhaseAnaly> PhaseAnalysis;
    }

    /// <summary>
    /// Counts are strings, so arithmetic such as open tasks from TaskCount minus CloseTaskCount
    /// needs parsing first; empty or null values would fail that parse.
    /// </summary>
    public class Analysis
    {
        public string TaskCount;
        public string CloseTaskCount;
        public string EventCount;
        public string CloseEventCount;
    }

    /// <summary>
    /// Per-phase analysis entry. Time and Progress are text, with no format fixed by this type.
    /// </summary>
    public class PhaseAnaly
    {
        public string Name;
        public string Progress;
        public string State;
        public string PhaseAnalysis;
        public string PAContent;
        public string ProgressAnalysis;
        public string Time;
    }
    public class DelayRole
    {
        public string ID;
        public string Name;
        public string Type;
    }

    /// <summary>
    /// Row shape with column-style names; CN_N_GPT_ID is a string despite the numeric-style prefix.
    /// </summary>
    public class Task_Stage
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_PHASE_NAME;
        public string CN_N_GPT_ID;
    }

    /// <summary>
    /// Delivery entry for one task in a phase. Its attachments use AttachInfo, so UploadTimee is
    /// available for each listed file.
    /// </summary>
    public class Project_PhaseDeliveryInfo
    {
        public string Order;
        public string ShortName;
        public string TaskID;
        public string TaskCode;
        public string TaskState;
        public string TaskTakeOnName;
        public List<AttachInfo> Attach;
    }

    public class AttachInfo
    {
        public string ClsID;
        public string ObjID;
        public string Version;
        public string State;
        public string Creator;
        public string CreatorName;
        public string UploadTime;
        public string FileServer;
        public string FileID;
        public string FileSize;
        public string IsOut;
        public string LinkType;
        public string Effect;
        public string Invalid;
        public string DispName;
        /// <summary>
        /// Formats UploadTime for display as its date part only, expecting "yyyy-MM-dd" optionally
        /// followed by a space and a time; null or empty yields "".
        /// </summary>
        public string UploadTimee()
        {
            // The null or empty check runs before Split, so a null UploadTime returns "" instead
            // of throwing NullReferenceException.
            if (string.IsNullOrEmpty(UploadTime))
            {
                return "";
            }
            else 
            {
                // The work is done on a local copy; the UploadTime field itself is never changed,
                // so the method gives the same result on repeated calls within the same year.
                string time = UploadTime;
                // Only the text before the first space is kept, so "2023-05-07 14:30:00" becomes
                // "2023-05-07"; a value with no space is taken whole.
                string[] dtimes = time.Split(' ');
                // Split always returns at least one element, even for "", so dtimes[0] never
                // throws here.
                time = dtimes[0];
                // Splitting a string that starts with a space gives an empty first part, which
                // lands here and returns "".
                if (time.Length>0)
                { 
                    // Assumes at least three dash-separated parts; a date with fewer parts makes
                    // times[1] or times[2] throw IndexOutOfRangeException.
                    string[] times = time.Split('-');
                    // Convert.ToInt32 throws FormatException when the year part is not numeric, so
                    // malformed stored dates surface as exceptions rather than "".
                    if (Convert.ToInt32(times[0]) == DateTime.Now.Year)
                    {
                        // Dates in the current year drop the year and gain four leading spaces:
                        // "2023-05-07" becomes "    05-07" while the year is 2023; other years
                        // return the date part unchanged.
                        return "    " + times[1] + "-" + times[2];
                    }
                    else 
                    {
                        return time;
                    }
                }
                else
                {
                    return "";
                }
            }
        }
    }

    /// <summary>
    /// Stored analysis row for a project. Task and event counts each come with day, week, two-week
    /// and month trend columns, and all of them are strings.
    /// </summary>
    public class PRJ_ANALYSIS
    {
        public string CN_G_PRJ_ID;
        public string CN_N_PT;
        public string CN_N_PE;
        public string CN_S_PHASE_ANALYSIS;
        public string CN_S_ANALYSIS;
        public string CN_N_MEMBER;
        public string CN_N_PROGRESS;
        public string CN_S_TASK_COUNT;
        public string CN_S_TASK_TREND_DAY;
        public string CN_S_TASK_TREND_WEEK;
        public string CN_S_TASK_TREND_TWOWEEK;
        public string CN_S_TASK_TREND_MONTH;
        public string CN_S_EVENT_COUNT;
        public string CN_S_EVENT_TREND_DAY;
        public string CN_S_EVENT_TREND_WEEK;
        public string CN_S_EVENT_TREND_TWOWEEK;
        public string CN_S_EVENT_TREND_MONTH;
    }
    /// <summary>
    /// Event type definition; Order and DefStatus are text, so ordering by Order compares
    /// characters, not numbers.
    /// </summary>
    public class PrjEventTypeInfo
    {
        public string ID;
        public string Name;
        public string Order;
        public string Img;
        public string ImgColor;
        public string Desc;
        public string DefStatus;
    }

    /// <summary>
    /// IsExt is a string flag. This type says nothing about which values mean true.
    /// </summary>
    public class PrjEventAttrInfo
    {
        public string Field;
        public string Name;
        public string IsExt;
    }

    /// <summary>
    /// Class definition with its display groups. Group uses GroupList, which has the same five
    /// fields as ClassAttrGroup but no attribute list.
    /// </summary>
    public class newSysClass
    {
        public string ID;
        public string Name;
        public string Type;
        public string HasAce;
        public string VerCtrl;
        public string ECN;
        public string DBCreated;
        public string Desc;
        public List<GroupList> Group;
        public string TreeDispFormat;
        public string ListDispFormat;
        public string MasterClassID;
        public string HasAttach;
        public string ImgFontStyle;
        public string BkColor;
        public string Style;
        public string Form;
        public string Dia;
        public string Tag;
        public string Ass;
        public string Wfile;
        public string FileSFlag;
        public string HasMdfRec;
    }
    /// <summary>
    /// Group header only. Its Order is a string, so sorting groups by it is textual.
    /// </summary>
    public class GroupList
    {
        public string Name;
        public string Order;
        public string HasAce;
        public string ImgFontStyle;
        public string BkColor;
    }
    public class ClassAttachInfo
    {
        public string ID;
        public string FileServer;
        public string FileID;
        public string FileSize;
        public string FileName;
        public string PdfFileID;
        public string SwfFileID;
    }
    /// <summary>
    /// Group header plus its attributes. Its first five fields match GroupList one for one.
    /// </summary>
    public class ClassAttrGroup 
    {
        public string Name;
        public string Order;
        public string HasAce;
        public string BkColor;
        public string ImgFontStyle;
        public List<ClassAttrInfo> Attr;
    }

    /// <summary>
    /// Attribute definition that also carries a Value slot, so one object can describe a field and
    /// hold its current content. Every size, flag and order value is text.
    /// </summary>
    public class ClassAttrInfo
    {
        public string Name;
        public string Type;
        public string Size;
        public string NotEmpty;
        public string DefValue;
        public string Order;
        public string DictName;
        public string RelClsID;
        public string RelCls;
        public string Width;
        public string Height;
        public string HasAce;
        public string CanShow;
        public string CanQuery;
        public string ReadOnly;
        public string IsKey;
        public string IsFixed;
        public string DispName;
        public string Desc;
        public string ActionDef;
        public string RefCondition;
        public string GroupName;
        public string Value;
    }
    /// <summary>
    /// Event record. Extension values come as Field and strAttrValue pairs in ExtAttr, and
    /// attachments come as AttachList entries.
    /// </summary>
    public class PrjEventInfo
    {
        public string ID;
        public string Code;
        public string Type;
        public string State;
        public string PrjID;
        public string Phase;
        public string Quadrant;
        public string Takeon;
        public string TakeonName;
        public string TaskID;
        public string PlanClose;
        public string CloseTime;
        public string GapDay;
        public string ReplyCount;
        public string ClickCount;
        public string Creator;
        public string CreatorName;
        public string CreateTime;
        public string Title;
        public string Content;
        public string PrjName;
        public string Tag;
        public string RelPerson;
        public string VerID;
        public string Version;
        public string Classify;
        public string RespDepID;
        public string RespDepName;
        /// <summary>
        /// Duplicate Field keys are not prevented by List; a consumer that builds a lookup from
        /// these pairs must decide which entry wins.
        /// </summary>
        public List<ExtAttr> ExtAttr;
        public List<AttachList> AttachList;
    }

    public class ExtAttr
    {
        public string Field;
        public string strAttrValue;
    }
    /// <summary>
    /// Smaller attachment shape than AttachInfo. It has no date-formatting helper, so UploadTime is
    /// passed through as stored.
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
    /// Project node with its versions. Each ProjectVerInfo also carries PrjID and PrjHierarchyNo,
    /// which are separate copies of the parent's values.
    /// </summary>
    public class ProjectPrjVerInfo
    {
        public string ID;
        public string Name;
        public string HierarchyNo;
        public List<ProjectVerInfo> Ver;
    }
    public class ProjectVerInfo
    {
       public string ID;
       public string Name;
       public string Desc;
       public string SharingType;
       public string Status;
       public string DueDate;
       public string CreatorName;
       public string CreateTime;
       public string PrjID;
       public string PrjHierarchyNo;

    }

    /// <summary>
    /// Member entry; MemberType and Note are free text with no allowed set given here.
    /// </summary>
    public class project_Member
    {
        public string Login;
        public string Name;
        public string MemberType;
        public string Note;
    }
    /// <summary>
    /// Pairs a task id with a gptid. Both are strings, and the pairing is not checked here.
    /// </summary>
    public class project_TaskGpt
    {
        public string taskid;
        public string gptid;
    }
    /// <summary>
    /// Overlaps newSysClass in many fields but lists subclasses through SubClsList rather than
    /// attribute groups. The two are separate types, and no code converts between them.
    /// </summary>
    public class ClassInfo
    {
        public string ID;
        public string Name;
        public string MasterClassID;
        public string Type;
        public string HasAce;
        public string Desc;
        public string DBCreated;
        public string BkColor;
        public string ImgFontStyle;
        public string VerCtrl;
        public string ECN;
        public string HasAttach;
        public string HasFile;
        public string FileSFlag;
        public string Style;
        public string DispName;
        public List<SubClassInfo> SubClsList;
        public string Form;
        public string HasMaintain; //维护表单
        public string HasLog; //业务日志填报表单
    }

    public class SubClassInfo
    {
        public string ID;
        public string Name;
    }

    public class ProjectTypeInfo
    {
        public string ID;
        public string Name;
    }

    /// <summary>
    /// Audit setup for one action type. The Step list keeps the order in which it was filled, which
    /// is the only step ordering this type provides.
    /// </summary>
    public class ProjectAuditInfo
    {
        public string Type;
        public List<ProjectAuditStepInfo> Step;
    }
    /// <summary>
    /// Step entry; Fixed is a string flag, and AuditorType tells how AuditorID should be read, with
    /// no values fixed here.
    /// </summary>
    public class ProjectAuditStepInfo
    {
        public string Name;
        public string AuditorID;
        public string AuditorName;
        public string AuditorType;
        public string Fixed;
    }

    /// <summary>
    /// Plan change record with column-style names. Its links use the int-typed
    /// PlusProjectTaskPredecessorLinks rather than the string-typed Gantt link class.
    /// </summary>
    public class ProjectPlanEcoInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_G_TASK_ID;
        public string CN_S_CHG_TYPE;
        public string CN_S_PRE_T_ID;
        public string CN_D_NEW_START;
        public string CN_D_NEW_DUE;
        public string CN_N_OLD_PERIOD;
        public string CN_N_NEW_PERIOD;
        public string CN_N_GAP_PERIOD;
        public string CN_S_NOTE;
        public string CN_S_TASK_CODE;
        public string CN_D_PLAN_DUE;
        public string CN_D_PLAN_START;
        public string CN_S_TASK_NAME;
        public string CN_S_PIC;
        public string CN_S_PIC_NAME;
        public string CN_S_TAKEON_ID;
        public string CN_S_TAKEON_NAME;
        public string CN_S_AUDITOR_SET;
        public string CN_S_REL_PERSONS;
        public string CN_S_RES_ID;
        public string CN_S_RES_NAME;
        public List<PlusProjectTaskPredecessorLinks> PredecessorLink;
    }
    /// <summary>
    /// Predecessor link used when editing a plan; unlike ProjectGanttTaskPredecessorLinkInfo,
    /// LinkLag, Type and Day are typed as ints, so JSON input must hold numbers there.
    /// </summary>
    public class PlusProjectTaskPredecessorLinks
    {
        /// <summary>
        /// Value-type fields never hold null: when a value is absent, Limit stays false and
        /// LinkLag, Type and Day stay 0, so 0 cannot be told apart from a missing value.
        /// </summary>
        public Boolean Limit;

        public int LinkLag;

        public string PredecessorUID;

        public string TaskUID;

        public int Type;

        /// <summary>
        /// PreType is a string kept next to the int Type. Nothing here keeps the two consistent.
        /// </summary>
        public string PreType;
        public int Day;
    }

    /// <summary>
    /// Name and value pair for one project field update; both are strings, whatever the target
    /// field's type.
    /// </summary>
    public class UpdPrjInfo
    {
        public string name;
        public string val;
    }
    
    /// <summary>
    /// Same shape as UpdPrjInfo but named key and val, so JSON for one does not fill the other.
    /// </summary>
    public class PrjExtDataInfo
    {
        public string key;
        public string val;
    }

    /// <summary>
    /// Wrapper for a batch of project field updates, each one a name and value pair.
    /// </summary>
    public class PrjInfoAttr
    {
        /// <summary>
        /// The list stays null when absent, so an update batch with no entries must be checked for
        /// null as well as for zero entries.
        /// </summary>
        public List<UpdPrjInfo> priinfo;
    }

    public class ProjectRoleMemberInfo
    {
        public string Name;
        public string ID;
        public string IsPRP;
    }

    /// <summary>
    /// Delay request submitted by a client; ET lists linked warnings, DP the approvers, and upfile
    /// the uploaded files.
    /// </summary>
    public class TaskDelayApplyInfo 
    {
        public string Reason;
        /// <summary>
        /// New dates arrive as text and are parsed by whoever handles the request; no date format
        /// is enforced here.
        /// </summary>
        public string NewDue;
        public string NewStart;
        public string ID;
        //延时类型
        public string DelayType;
        public string PrjID;
        public string NeedDCheck;
        public string isextdeptagr;
        //关联的预警
        public List<ET> ET;

        /// <summary>
        /// Approvers in list order. Each DP has the same fields as TaskDelayInfoDP apart from
        /// Fixed.
        /// </summary>
        public List<DP> DP;
        public List<WorkUpFileInfo> upfile;

    }

    /// <summary>
    /// ET carries the same four fields as TaskDelayInfoET, so request entries and display entries
    /// can be copied field by field.
    /// </summary>
    public class ET{
        public string Code;
        public string ID;
        public string Type;
        public string Name;

    }
    /// <summary>
    /// DP is the approver shape used in delay requests; AuditorType decides how AuditorID is read,
    /// with no values fixed here.
    /// </summary>
    public class DP
    {
        public string Name;
        public string AuditorType;
        public string AuditorID;
        public string AuditorName;

    }
    /// <summary>
    /// Reply to a delay submission; ErrInfo carries the failure text when the request is refused.
    /// </summary>
    public class TaskDelayApplyeRsponseInfo
    {
        public string ID;
        public string ApplyID;
        public string ErrInfo;

    }

    /// <summary>
    /// Row linking a delay id and project to one ET entry, with its type, code, id and name kept as
    /// strings.
    /// </summary>
    public class DelayApplyET
    {
        public string CN_G_DELAY_ID;
        public string CN_G_PRJ_ID;
        public string CN_N_ET_TYPE;
        public string CN_S_ET_CODE;
        public string CN_G_ET_ID;
        public string CN_S_ET_NAME;
    }



    /// <summary>
    /// Delay request as returned for display, with its project, proof file, task, related events,
    /// responsible approvers and attachments nested inside.
    /// </summary>
    public class TaskDelayInfo 
    {
        public string ID;
        public string State;
        public string DTCreate;
        public string CreatorName;
        public string CreatorID;
        public string DTNewStart;
        public string DTNewDue;
        public string ReqNo;
        public string ProcessID;
        public string Reason;
        public string DelayType;
        /// <summary>
        /// DelayDay is text; a day count must be parsed before any arithmetic.
        /// </summary>
        public string DelayDay;
        public string Phase;
        public string IsPlanTask;

        public TaskDelayInfoProject Project;
        public TaskDelayInfoProfFile ProFile;
        public TaskDelayInfoTask Task;

        /// <summary>
        /// Related events and responsible approvers come as separate lists with no cross-reference
        /// between their entries.
        /// </summary>
        public List<TaskDelayInfoET> RelatedEvent;
        public List<TaskDelayInfoDP> Responsibility;

        public List<AttachFileList> AttachFile;


    }

    /// <summary>
    /// Attachment entry of a delay request; url is resolved through FileService from FileID on
    /// first read.
    /// </summary>
    public class AttachFileList 
    {
        public string FileID;
        public string Size;
        public string FileName;
        /// <summary>
        /// Svr is not used by the url property; only FileID takes part in the lookup.
        /// </summary>
        public string Svr;

        private string _url;
        /// <summary>
        /// Retried on every read while the cached value is null or empty, so a FileService result
        /// of null or "" is never cached.
        /// </summary>
        public string url
        {
            get
            {
                if (string.IsNullOrEmpty(_url))
                {
                    // A new FileService is built for each lookup, so reading url on many entries
                    // makes one call per entry until each one caches a non-empty value.
                    FileService fileSvr = new FileService();
                    // FileID is passed as is, even when null or empty; only the two plan version
                    // classes below check it before calling.
                    _url = fileSvr.FileUrl(this.FileID);
                }
                // After a non-empty value is cached, later changes to FileID do not refresh url,
                // because the cache is never cleared.
                return _url;
            }
        }
    }

    public class TaskDelayInfoProject
    {
        public string ID;
        public string Name;
        public string Code;
        public string PMName;
    }

    /// <summary>
    /// Proof file of a delay request; url is resolved the same lazy way from FileID.
    /// </summary>
    public class TaskDelayInfoProfFile
    {
        public string ID;
        public string FileName;
        public string FileID;
        /// <summary>
        /// FileSvrName is carried alongside but plays no part in resolving url.
        /// </summary>
        public string FileSvrName;

        private string _url;
        public string url
        {
            get
            {
                if (string.IsNullOrEmpty(_url))
                {
                    FileService fileSvr = new FileService();
                    // FileID is passed without a null or empty check, the same way AttachFileList
                    // does it.
                    _url = fileSvr.FileUrl(this.FileID);
                }
                return _url;
            }
        }
    }

    public class TaskDelayInfoTask
    {
        public string ID;
        public string Code;
        public string PlanStart;
        public string PlanDue;
        public string TakeOnName;
        /// <summary>
        /// ISPlanTask here and IsPlanTask on TaskDelayInfo are separate fields. Nothing keeps them
        /// equal.
        /// </summary>
        public string ISPlanTask;
        public string Name;
        public string Phase;
    }

    public class TaskDelayInfoET
    {
        public string ID;
        public string Code;
        public string Type;
        public string Name;
    }

    public class TaskDelayInfoDP
    {
        public string Name;
        public string AuditorType;
        public string AuditorID;
        public string AuditorName;
        /// <summary>
        /// Fixed is present only in this display shape and not in the DP request shape, so copying
        /// from DP leaves it null.
        /// </summary>
        public string Fixed;
    }
    /// <summary>
    /// Proof file row using column-style names; url is resolved lazily from CN_G_FILE_ID.
    /// </summary>
    public class ProFileInfoS
    {
        public string CN_G_ID;
        public string CN_S_FILE_SERVER;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_NAME;
        private string _url;
        public string url
        {
            get
            {
                if (string.IsNullOrEmpty(_url))
                {
                    FileService fileSvr = new FileService();
                    // CN_G_FILE_ID is passed unchecked, and CN_S_FILE_SERVER is not used for the
                    // lookup.
                    _url = fileSvr.FileUrl(this.CN_G_FILE_ID);
                }
                return _url;
            }
        }
    }

    public class ProjectPlanVerAttachInfo
    {
        public string CN_G_PV_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_TYPE;
        public string CN_S_FILE_SERVER;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_NAME;
        public string CN_N_FILE_SIZE;
        private string _url;
        /// <summary>
        /// Unlike the other url properties, this one skips the FileService call and returns null
        /// when CN_G_FILE_ID is null or empty.
        /// </summary>
        public string url
        {
            get
            {
                // Because of this guard, _url is never assigned while CN_G_FILE_ID is empty, so a
                // null url here means no file id rather than a failed lookup.
                if (!string.IsNullOrEmpty(this.CN_G_FILE_ID) && string.IsNullOrEmpty(_url))
                {
                    FileService fileSvr = new FileService();
                    _url = fileSvr.FileUrl(this.CN_G_FILE_ID);
                }
                return _url;
            }
        }
    }

    public class ProjectPlanVerInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_T_RELEASE;
        public string CN_N_VER_NO;
        public string CN_S_PHASE_CHG;
        public string CN_C_FOCUS;
        public string CN_S_PLAN;
        public string CN_S_ECN;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_N_STATE;
        public string CN_T_INVALIDATE;
        public string CN_G_PROF_ID;
        public string CN_S_FILE_NAME;
        public string CN_S_AUDIT_INFO;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_SERVER;
        private string _url;
        /// <summary>
        /// Same guard as above: no file id means no lookup and a null url.
        /// </summary>
        public string url
        {
            get
            {
                // A cached url stays in place even if CN_G_FILE_ID is changed to another file or
                // cleared afterwards.
                if (!string.IsNullOrEmpty(this.CN_G_FILE_ID) && string.IsNullOrEmpty(_url))
                {
                    FileService fileSvr = new FileService();
                    _url = fileSvr.FileUrl(this.CN_G_FILE_ID);
                }
                return _url;
            }
        }
    }

    /// <summary>
    /// Links a CN_G_PRJ_PV_ID to a delay id and delay code, with the project id and task code kept
    /// beside them as text.
    /// </summary>
    public class PrjectPVDelayInfo
    {
        public string CN_G_PRJ_PV_ID;
        public string CN_G_DELAY_ID;
        public string CN_S_DELAY_CODE;
        public string CN_S_NAME;
        public string CN_G_PRJ_ID;
        public string CN_S_TASK_CODE;       
    }
    public class PrjEventStatusInfo
    {
        public string Name;
        public string Order;
        public string Type;
        public string Img;
        public string ImgColor;
        public string Desc;
    }

    public class UserRelationWorkNumInfo
    {
        public string PrjNum;
        public string TakeOnTaskNum;
        public string AuditTaskNum;
        public string RelTaskNum;
        public string TakeOnEventNum;
        public string RelEventNum;
    }

    /// <summary>
    /// View definition; Condition, ClsGridStyle and NumPerPage are text, so a page size must be
    /// parsed before use.
    /// </summary>
    public class ProjectViewInfo
    {
        public string ID;
        public string Name;
        public string Desc;
        public string Type;
        public string DelayReminder;
        public string Admin;
        public string RelEventNum;
        public string ClsGridStyle;
        public string RollView;
        public string NumPerPage;
        public string ClsID ;
        public List<ProjectViewAceInfo> Ace;
        public string Condition;
    }

    public class ProjectViewAceInfo
    {
        public string ID;
        public string Name;
        public string Type;
        /// <summary>
        /// Purview is a string. This type sets no rule about which values grant which access.
        /// </summary>
        public string Purview;
    }
    public class GridStyle
    {
        public string Name;
        public string IsDefault;
        /// <summary>
        /// StyleDef is an opaque string. FiltersInfo carries a field with the same name, but no
        /// code connects the two.
        /// </summary>
        public string StyleDef;
    }

    /// <summary>
    /// Grid filter: groupOp combines the rules, and each rule compares a field with data using op.
    /// </summary>
    public class FiltersInfo
    {
        public string groupOp;
        public List<rulesInfo> rules;
        public string StyleDef;
    }

    public class rulesInfo
    {
        public string field;
        public string op;
        /// <summary>
        /// data is always text, even when op compares numbers or dates, so the filter consumer must
        /// convert it according to the field.
        /// </summary>
        public string data;
    }

    public class GetGroupInfo
    {
        public string Field;
        /// <summary>
        /// One field with its candidate values; duplicates in Value are not removed.
        /// </summary>
        public List<string> Value;
    }
    public class PrjTypeInfo
    {
        public string ID;
        public string Name;
        public string PDayChgNeedCheck;
        public string PrjTypeCanChg;
        public string PTaskRun;
        public string PTaskNoBack;
        public string ClsID;
        public string ClsName;
        public string TakeOnNotEmpty;
        /// <summary>
        /// PhaseSet and the settings above are strings, so each yes-or-no switch must be
        /// interpreted by its reader.
        /// </summary>
        public string PhaseSet;
        /// <summary>
        /// These four settings are single id and name references, while the Prj* lists below hold
        /// the audit steps for each project action.
        /// </summary>
        public PrjTypeInfosettingInfo PlanStartAuditReport;
        public PrjTypeInfosettingInfo PlanChgAuditReport;
        public PrjTypeInfosettingInfo TakDelayReport;
        public PrjTypeInfosettingInfo DelayTypeDict;
        /// <summary>
        /// Each action list stays null when not supplied. Null and an empty list are distinct
        /// states that consumers may need to treat alike.
        /// </summary>
        public List<PrjTypeInfoStep> PrjStart;
        public List<PrjTypeInfoStep> PrjChg;
        public List<PrjTypeInfoStep> PrjDel;
        public List<PrjTypeInfoStep> PrjStop;
        public List<PrjTypeInfoStep> PrjComplete;
        public List<PrjTypeInfoStep> PrjRestart;
    }

    public class PrjTypeInfosettingInfo
    {
        public string ID;
        public string Name;
    }

    /// <summary>
    /// Same fields as ProjectAuditStepInfo without Fixed. JSON binding goes by name, so the
    /// different field order does not matter.
    /// </summary>
    public class PrjTypeInfoStep
    {
        public string Name;
        public string AuditorID;
        public string AuditorType;
        public string AuditorName;

    }

    public class PrjEventGetSummaryInfo 
    {
        public string Type;
        /// <summary>
        /// Count and NewCount are strings, so totals across types need parsing first.
        /// </summary>
        public string Count;
        public string NewCount;
        public string Condition;
    }

    public class ProjectPlanEditPreAlterInfo
    {
        public string TaskID;
        public string NewPlanStart;
        public string NewPlanDue;
        /// <summary>
        /// NewPeriod and GapPeriod are text, and nothing here checks them against NewPlanStart and
        /// NewPlanDue.
        /// </summary>
        public string NewPeriod;
        public string GapPeriod;
    }

    /// <summary>
    /// Trend row whose ids and dates drop the CN_ prefix while the counts keep it, so both name
    /// styles appear in one JSON object.
    /// </summary>
    public class ProjectTrendInfo
    {
        public string G_PRJ_ID;
        public string S_PRJ_NAME;
        public string S_PM_NAME;
        public string CN_N_PT;
        public string CN_N_PE;
        public string CN_S_ANALYSIS;
        public string T_CREATE;
        public string CN_S_TASK_COUNT;
        public string CN_S_EVENT_COUNT;
    }
    /// <summary>
    /// Project list row with the same analysis and count columns as ProjectTrendInfo but with fully
    /// prefixed names throughout.
    /// </summary>
    public class ProjectViewInfoS
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_PM_NAME;
        public string CN_S_CUR_PHASE;
        public string CN_S_STATE;
        public string CN_N_PT;
        public string CN_N_PE;
        public string CN_S_ANALYSIS;
        public string CN_T_CREATE;
        public string CN_S_TASK_COUNT;
        public string CN_S_EVENT_COUNT;
        public string CN_S_PHASE_ANALYSIS;
        public string CN_S_CREATOR_NAME;
        public string CN_S_PRJ_CODE;
    }
    
    public class ArbitOrgInfo
    {
        public string ID;
        public string Type;
        public string Name;
        public string Desc;
    }

    /// <summary>
    /// List form of an arbitration item. RelPerson is a single string here, while ArbitItemInfo
    /// holds it as a list of id and name pairs.
    /// </summary>
    public class ArbitItemGetList 
    {
        public string ID;
        public string ItemType;
        public string ItemID;
        public string PrjID;
        public string Creator;
        public string CreatorName;
        public string CreateTime;
        public string ArbitOrgID;
        public string State;
        public string Arbitrator;
        public string ArbitratorName;
        public string ArbitrateTime;
        public string ArbitOrgName;
        public string ItemCode;
        public string ItemName;
        public string PrjName;
        public string RelPerson;
        public string Result;
    }

    public class ArbitItemInfo 
    {
        public string ID;
        public string ItemType;
        public string ItemID;
        public string PrjID;
        public string Creator;
        public string CreatorName;
        public string CreateTime;
        public string ArbitOrgID;
        public string State;
        /// <summary>
        /// IsArbitrator exists only in this detail form, not in ArbitItemGetList, so it is null on
        /// any value copied over from a list row.
        /// </summary>
        public string IsArbitrator;
        public string Arbitrator;
        public string ArbitratorName;
        public string ArbitrateTime;
        public string ArbitOrgName;
        public string ItemCode;
        public string ItemName;
        public string PrjName;
        public List<ArbitItemGetListRelPerson> RelPerson;
        public string Result;
    }

    public class ArbitItemGetListRelPerson
    {
        public string ID;
        public string Name;
    }

    /// <summary>
    /// Log entry for an arbitration item; CreateTime is text with no format fixed here.
    /// </summary>
    public class ArbitItemGetLogInfo
    {
        public string ID;
        public string Creator;
        public string CreatorName;
        public string CreateTime;
        public string Content;
    }

    /// <summary>
    /// Minimal project reference with its cabinet id and phase, all as strings.
    /// </summary>
    public class ProjectGetMyPrjInfo
    {
        public string ID;
        public string Name;
        public string CabinetID;
        public string Phase;
    }
}
