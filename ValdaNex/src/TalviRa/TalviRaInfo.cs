/*
 * Plain data holders for an export definition and for the layouts parsed from its configuration
 * XML. TalviRaInfo mirrors one row of OI_GH_EXPORT_DEF, and the PM* classes describe four layouts,
 * Gantt, event, task and task delay, as TalviRaService reads them. Each layout root keeps frozen
 * row and column values, header cells, and a list section whose head has start and end row and
 * column plus column definitions; all but the delay layout also keep color rules. Every value
 * stays the raw attribute string, so nothing here parses numbers or colors. Only
 * PMGantCfgTaskListInfo has methods, which are linear lookups over its lists by trimmed string.
 */
using System;
using System.Collections.Generic;

namespace ValdaNex.TalviRa
{
	/// <summary>
	/// Every field is a string; CN_T_CREATE is filled from a database DateTime through
	/// DateTime.ToString(), so its text follows the server's current culture.
	/// </summary>
	public class TalviRaInfo
	{
		/// <summary>
		/// 唯一标志，固定15位年月日时分秒毫秒 "ddddddddddddddd"
		/// </summary>
		public string CN_G_ID;
		
		/// <summary>
		///CN_S_TYPE 类型  手机表单viewFileType   int 10:数据视图 11：列表视图   12：概览视图  13：编辑视图 20：定义视图
		/// </summary>
		public string CN_S_TYPE;
		
		
		/// <summary>
		///CN_S_NAME  视图名
		/// </summary>
		public string CN_S_NAME;
		
		/// <summary>
		///CN_S_DESC  视图描述
		/// </summary>
		public string CN_S_DESC;
		
		/// <summary>
		///CN_G_TEMPLATE_FILEID  模板文件ID
		/// </summary>
		public string CN_G_TEMPLATE_FILEID;
			
		/// <summary>
		///CN_S_FILE_NAME  文件名
		/// </summary>
		public string CN_S_FILE_NAME;
		
		
		/// <summary>
		///CN_T_CREATE  创建时间
		/// </summary>
		public string CN_T_CREATE;
		

		/// <summary>
		///CN_S_CREATOR_NAME  创建人
		/// </summary>
		public string CN_S_CREATOR_NAME;
		
		/// <summary>
		///CN_S_CONFIG_XML   配置文件
		/// </summary>
		public string CN_S_CONFIG_XML;
			
		/// <summary>
		///CN_S_LAST_MDF  修改时间
		/// </summary>
		public string CN_S_LAST_MDF;
			
		/// <summary>
		///CN_S_FILE_SERVER   文件所在的服务器
		/// </summary>
		public string CN_S_FILE_SERVER;
	}
		
	/// <summary>
	/// Root of the Gantt layout. The Gant* fields stay null when the XML has no body/gant element,
	/// and mPMGantCfgEndList is assigned only when the end-cell query returns a list.
	/// </summary>
	public class PMGantCfgInfo
	{
		public string FrozenDefRow;
		public string FrozenDefCol;
		public List<PMGantCfgHeadInfo> mPMGantCfgHeadList;
		public PMGantCfgTaskListInfo mPMGantCfgTaskListInfo;
		public string GantStartCol;
		public string GantWidth;
		public string GantHeadBGColor;
		public string GantHeadTxtColor;
		public string GantBGColor;
		public string GantTxtColor;
		public string GantTaskDateBGColor;
		public string GantTaskTxtColor;
		public List<PMGantCfgEndInfo> mPMGantCfgEndList;
	}
		
	public class PMGantCfgHeadInfo
	{
		public string CellRow;
		public string CellCol;
		public string PMAttr;
	}
	/// <summary>
	/// Same shape as the header cell, but read from body/end/cell, the summary cells after the
	/// list.
	/// </summary>
	public class PMGantCfgEndInfo
	{
		public string CellRow;
		public string CellCol;
		public string PMAttr;
	}
	
		
	/// <summary>
	/// The lookups walk their list in order and return on the first match, so with duplicate keys
	/// the earliest entry wins; each needs its list set, since foreach over a null list throws.
	/// </summary>
	public class PMGantCfgTaskListInfo
	{
		public string DefaultTaskTxtColor;
		public string HeadStartRow;
		public string HeadStartCol;
		public string HeadEndRow;
		public string HeadEndCol;
		public List<PMGantTastColdefInfo> mPMGantTastColdefList;
		public List<PMGantTaskColorCtrlInfo> mPMGantTaskColorCtrlList;

		/// <summary>
		/// Null or empty input becomes "", then both sides are trimmed and compared with ordinal,
		/// case-sensitive ==: " Name " matches a TaskAttr of "Name", and an empty argument matches
		/// an entry whose TaskAttr is missing or blank.
		/// </summary>
		public bool IsHasTaskAttr(string taskAttr)
		{
			if(String.IsNullOrEmpty(taskAttr)){
				taskAttr = ""; 
			}
			taskAttr = taskAttr.Trim();
			foreach(PMGantTastColdefInfo mPMGantTastColdefInfo0 in this.mPMGantTastColdefList) {
				string a1 = mPMGantTastColdefInfo0.TaskAttr;
				if(String.IsNullOrEmpty(a1)){
					a1 = ""; 
				}
				a1 = a1.Trim();
				if(a1 == taskAttr)
				{
					return true;				
				}
			}
			return false;
		}
		/// <summary>
		/// Same matching as IsHasTaskAttr, but returns the matching definition itself, or null when
		/// none matches.
		/// </summary>
		public PMGantTastColdefInfo GetPMGantTastColdefInfo(string taskAttr)
		{
			if(String.IsNullOrEmpty(taskAttr)){
				taskAttr = ""; 
			}
			taskAttr = taskAttr.Trim();
			foreach(PMGantTastColdefInfo mPMGantTastColdefInfo0 in this.mPMGantTastColdefList) {
				string a1 = mPMGantTastColdefInfo0.TaskAttr;
				if(String.IsNullOrEmpty(a1)){
					a1 = ""; 
				}
				a1 = a1.Trim();
				if(a1 == taskAttr)
				{
					return mPMGantTastColdefInfo0;				
				}
			}
			return null;
		}

		/// <summary>
		/// Example: state " late " is trimmed to "late" and yields the TxtColor of the first entry
		/// whose trimmed State is "late"; with no match the result is "" rather than null.
		/// </summary>
		public string GetTaskColor(string state)
		{			
			if(String.IsNullOrEmpty(state)){
				state = ""; 
			}
			state = state.Trim();
			foreach(PMGantTaskColorCtrlInfo mPMGantTaskColorCtrlInfo0 in this.mPMGantTaskColorCtrlList) {
				string a1 = mPMGantTaskColorCtrlInfo0.State;
				if(String.IsNullOrEmpty(a1)){
					a1 = ""; 
				}
				a1 = a1.Trim();
				if(a1 == state)
				{
					return mPMGantTaskColorCtrlInfo0.TxtColor;	
				}
			}
			return "";
		}
	}	
	public class PMGantTastColdefInfo
	{
		public string Col;
		public string TaskAttr;
		public string showName;
	}
	public class PMGantTaskColorCtrlInfo
	{
		public string State;
		public string TxtColor;
	}
	/// <summary>
	/// Root of the event layout; its column definitions and color rules sit one level deeper than
	/// in the Gantt layout, inside the list head object.
	/// </summary>
	public class PMEventCfgInfo
	{
		public string FrozenDefRow;
		public string FrozenDefCol;
		public List<PMEventCfgHeadInfo> mPMEventCfgHeadList;
		public PMEventCfgEventListInfo mPMEventCfgEventListInfo;
	}
	public class PMEventCfgHeadInfo
	{
		public string Row;
		public string Col;
		public string PMAttr;
		public string SysAttr;
	}
	public class PMEventCfgEventListInfo
	{
		public string DefaultTaskTxtColor;
		public PMEventCfgEventListHeadInfo mPMEventCfgEventListHeadInfo;
	}
	public class PMEventCfgEventListHeadInfo
	{
		public string HeadStartRow;
		public string HeadStartCol;
		public string HeadEndRow;
		public string HeadEndCol;
		public List<PMEventCfgColdefInfo> mPMEventCfgColdefList;
		public List<PMEventCfgEventAttrInfo> mPMEventCfgEventAttrList;
	}
	public class PMEventCfgColdefInfo
	{
		public string Col;
		public string EventAttr;
	}	
	/// <summary>
	/// One color rule from a colorctrl element; Operate and Value are kept as text and are not
	/// parsed.
	/// </summary>
	public class PMEventCfgEventAttrInfo
	{
		public string Name;
		public string Operate;
		public string Value;
		public string TxtColor;
		public string BkColor;
	}

	public class PMTaskCfgInfo
	{
		public string FrozenDefRow;
		public string FrozenDefCol;
		public List<PMTaskCfgHeadInfo> mPMTaskCfgHeadList;
		public PMTaskCfgTaskListInfo mPMTaskCfgTaskListInfo;
	}
	public class PMTaskCfgHeadInfo
	{
		public string Row;
		public string Col;
		public string PMAttr;
		public string SysAttr;
	}
	public class PMTaskCfgTaskListInfo
	{
		public string DefaultTaskTxtColor;
		public PMTaskCfgTaskListHeadInfo mPMTaskCfgTaskListHeadInfo;
	}
	public class PMTaskCfgTaskListHeadInfo
	{
		public string HeadStartRow;
		public string HeadStartCol;
		public string HeadEndRow;
		public string HeadEndCol;
		public List<PMTaskCfgColdefInfo> mPMTaskCfgColdefList;
		public List<PMTaskCfgTaskAttrInfo> mPMTaskCfgTaskAttrList;
	}
	public class PMTaskCfgColdefInfo
	{
		public string Col;
		public string TaskAttr;
	}
	public class PMTaskCfgTaskAttrInfo
	{
		public string Name;
		public string Operate;
		public string Value;
		public string TxtColor;
		public string BkColor;
	}


	/// <summary>
	/// Root of the delay layout; its header cells carry only row, col and sysattr, and it has no
	/// color rules.
	/// </summary>
	public class PMTaskDelay
	{
		public string FrozenDefRow;
		public string FrozenDefCol;
		public PMTaskDelayHead mPMTaskDelayHead;
		public PMTaskDelayListHead mPMTaskDelayListHead;
	}
	public class PMTaskDelayHead
	{
		public List<PMTaskDelayHeadCel> mPMTaskDelayHeadCelList;
	}
	public class PMTaskDelayListHead
	{
		public string HeadStartRow;
		public string HeadStartCol;
		public string HeadEndRow;
		public string HeadEndCol;
		public List<PMTaskDelayListHeadColdef> mPMTaskDelayListHeadColdefList;
	}
	public class PMTaskDelayHeadCel
	{
		public string Row;
		public string Col;
		public string SysAttr;
	}
	public class PMTaskDelayListHeadColdef
	{
		public string Col;
		public string DelayAttr;
	}
}
