/*
 * Plain data classes that carry task work items and their related records between the database and
 * callers. The CN_-prefixed classes mirror table columns: WorkInfo holds the common work-item
 * columns, and WorkDetail and WorkExtend inherit them and add upload lists or extra nullable
 * columns. The remaining classes are nested result shapes for task previews, filled items, their
 * details and returned notes, with paging values, times and counts all held as strings. ColorClass
 * is the only behaviour, turning the Important and Urgent flags into a style class name.
 */
using System;
using System.Collections.Generic;


namespace TalteVo.Services
{
    //公共基础类
    public class WorkInfo   //工作项基类
    {
        public string CN_G_ID{get;set;}
        public string CN_S_CODE{get;set;}
        public string CN_S_NAME{get;set;}
        public string CN_S_TASK_TYPE{get;set;}
        public string CN_G_PROCESS_ID{get;set;}
        public string CN_G_STEP_ID{get;set;}
        public string CN_S_PROCESS_JSON{get;set;}
        public string CN_S_EXEC_STATUS{get;set;}
        public string CN_S_EXECUTOR{get;set;}
        public string CN_S_EXECUTOR_ID{get;set;}
        public DateTime?	CN_T_CREATE{get;set;}
        public string CN_S_CREATOR{get;set;}
        public string CN_S_CREATOR_ID{get;set;}
        public DateTime?	CN_T_FINSIH{get;set;}
        public string CN_S_NOTE{get;set;}
        public string CN_S_DEPART_ID{get;set;}
        public string CN_S_DEPART_NAME{get;set;}
        public string CN_S_RESULT{get;set;}
        public string CN_S_DESC{get;set;}
        
        /// <summary>
        /// Checks the two flags in a fixed order: red when both are set, orange for urgent only,
        /// blue for important only, green for neither. The four branches cover every combination of
        /// two booleans, so item-default is reached only if the flags change between the repeated
        /// calls to Important and Urgent.
        /// </summary>
        public string ColorClass(){
			if(Important() && Urgent()){
				return  "item-red";
			}
			if(!Important() && Urgent()){
				return "item-orange";
			}
			if(Important() && !Urgent()){
				return "item-blue";
			}
			if(!Important() && !Urgent()){
				return "item-green";
			}
			return "item-default";
		}
        /// <summary>
        /// Important and Urgent are not virtual and both return false, so ColorClass returns
        /// item-green for every WorkInfo, WorkDetail or WorkExtend as written. A derived class that
        /// hides them with new does not change what ColorClass calls; only edits here do.
        /// </summary>
        public bool Important(){
			return false;
		}
		public bool Urgent(){
			return false;
		}
    }

    public class WorkDetail:WorkInfo //工作项明细
    {
    	/// <summary>
    	/// None of the three upload lists has an initializer, so each stays null until assigned,
    	/// and callers must check for null before iterating.
    	/// </summary>
    	public List<WorkUpload>   WorkUpload;
    	public List<WorkUpload>   WorkUploadInput;
    	public List<WorkUpload>   WorkUploadOutput;
    }
    
    public class WorkExtend:WorkInfo //工作项扩展
    {
        
        /// <summary>
        /// WorkExtend declares public fields, unlike the properties on WorkInfo. Its numeric
        /// columns are Int32? so a missing value stays null instead of becoming 0.
        /// </summary>
        public string CN_S_PARENT_ID;
        public string CN_S_EXE_SCENE;
        public string CN_S_TYPE;
        public string CN_S_STEP_ID;
        public Int32 ?CN_N_WORK_UNIT;
        public Int32 ?CN_N_PLAN_WH;
        public Int32 ?CN_N_ACTUAL_WH;
        public Int32 ?CN_N_PLAN_TOMATOES;
        public Int32 ?CN_N_ACTUAL_TOMATOES;
        public Int32 ?CN_N_UNIT_MINUTE;
        public string CN_S_TAGS;
        public Int32 ?CN_N_FLAG;
        public Int32 ?CN_N_SUBMIT_COUNT;
        public Int32 ?CN_N_SCHEDULE;
        public Int32 ?CN_N_PRO_WI_COUNT;
        public Int32 ?CN_N_POST_WI_COUNT;
        public Int32 ?CN_N_ACTIVE_MOD;
        public Int32 ?CN_N_SUBITEM_COUNT;
        public string CN_C_ASSESSMENT;
        public Int32 ?CN_N_MARK;
    }
    //任务预览类
    public class PreviewRetInfo
    {
        /// <summary>
        /// Paging values are strings, so callers must parse Records, TotalPages, CurPage and
        /// PageSize before doing arithmetic on them.
        /// </summary>
        public string SessionID;
        public string Records;
        public string TotalPages;
        public string CurPage;
        public string PageSize;
        public List<PreviewInfo> TaskList;
    }
    //返回的任务列表
    public class PreviewInfo
    {
        public string ID;
        public string Code;
        public string SourceType;
        public string SourceID;
        public string SourceID2;
        public string Urgent;
        public string Important;
        public string Status;
        public string ExecStatus;
        public string ExecScene;
        public string Creator;
        public string CreatorName;
        public string CreateTime;
        public string ArriveTime;
        public string DTPlanFinish;
        public string ReceiveTime;
        public string StartTime;
        public string FinishTime;
        public string ViewTime;
        public string UpdateTime;
        public string Name;
        public string Desc;
        public string SourceName;
        public string Note;
        /// <summary>
        /// Each preview item carries its own list of Name and Status pairs for the ProcessJson
        /// steps.
        /// </summary>
        public List<PreviewProcessJsonInfo> ProcessJson;

    }
    //返回的任务列表中的ProcessJson
    public class PreviewProcessJsonInfo
    {
        public string Name;
        public string Status;
    }
    //返回的任务详情
    public class PreviewDataInfo
    {
        public string ID;
        public string ClsID;
        public string Status;
        public string Name;
        public string Note;
        /// <summary>
        /// OtherNote entries each carry their own AttachList, apart from the AttachList of the task
        /// itself.
        /// </summary>
        public List<PreviewDataOtherInfo> OtherNote;
        public List<PreviewDataUpFileInfo> AttachList;
    }
    //返回的任务详情中的OtherNote
    public class PreviewDataOtherInfo
    {
        public string Node;
        public string User;
        public string Note;
        public List<PreviewDataUpFileInfo> AttachList;
    }
    
    //返回的任务详情中的OtherNote中的AttachList
    public class PreviewDataUpFileInfo
    {
        public string ID;
        public string FileServer;
        public string FileID;
        public string FileName;
    }
    //已填列表
    public class PostWorkRetInfo
    {
        public string SessionID;
        public string Records;
        public string TotalPages;
        public string CurPage;
        public string PageSize;
        /// <summary>
        /// Has the same paging shape as PreviewRetInfo, but its rows are in ProcessList instead of
        /// TaskList.
        /// </summary>
        public List<PostWorkInfo> ProcessList;
    }
    //已填每条数据
    public class PostWorkInfo
    {
        public string ID;
        public string Code;
        public string Type;
        public string ActionType;
        public string Status;
        public string Urgent;
        public string Important;
        public string Name;
        public string Desc;
        public string DTCreate;
        public List<PostProcessJsonInfo> ProcessJson;
    }
    //已填中的ProcessJson
    public class PostProcessJsonInfo
    {
        public string Name;
        public string Status;
    }
    //已填详情
    public class WorkProcessDataInfo
    {	
        public string ID;
        public string ClsID;
        public string Status;
        public string Name;
        /// <summary>
        /// Note holds PostDataOtherInfo entries, which carry no attachment list, unlike
        /// PreviewDataOtherInfo.
        /// </summary>
        public List<PostDataOtherInfo> Note;
    }
    //已填详情中的Note
    public class PostDataOtherInfo
    {
        public string Node;
        public string User;
        public string Note;
    }
    //已填详情中的Note中的AttachList
    public class NoteAttachInfo
    {
        public string FileServer;
        public string FileID;
        public string FileName;
    }
    //公共拍列表
    public class WorkKeyValue
    {
        /// <summary>
        /// The field names are lowercase key and value, so anything matched by member name has to
        /// use that exact case.
        /// </summary>
        public string key;
        public string value;
    }
    //已填任务类型及数量
    public class WorkTypeInfo
    {
        public string Type;
        public string Count;
    }

    //流程图节点
    public class NodeJson
    {
        public string ID;
        public string Name;
        public string Node;
    }
    //回传结构体
    public class TaskDataInfo
    {
        public string ID;
        /// <summary>
        /// The identifier field here is cls, not ClsID as in PreviewDataInfo, and OtherNote reuses
        /// the PreviewDataOtherInfo type.
        /// </summary>
        public string cls;
        public string Status;
        public string Name;
        public string Note;
        public List<PreviewDataOtherInfo> OtherNote;
    }
    //回传结构体中的前置节点回传内容
    public class Notes
    {
        public string ID;
        public string User;
        public string Note;
    }
}
