/*
 * Web methods that load an export definition by id and turn configuration XML into the layout
 * objects of TalviRaInfo.cs. GetTalviRaInfo reads one OI_GH_EXPORT_DEF row through Reader_TalviRa.
 * The four Get*CfgInfo parsers take XML text of the kind held in CN_S_CONFIG_XML, and
 * IsHasGantNode tests whether such text has a Gantt section. Each parser lowercases the text,
 * loads it with XmlFun.newDoc, reads fixed //body paths and wraps the result in a Ret whose code,
 * msg and data report success or failure. The parsers keep no state between calls, and each
 * catches the exceptions raised inside its own try block.
 */
using System;
using System.Web.Services;
using System.Collections.Generic;
using FluentData;
using Newtonsoft.Json;
using System.Xml;

namespace ValdaNex.TalviRa
{
	public class TalviRaService : DataService
	{
		/// <summary>
		/// Row mapper passed to QuerySingle: it copies each column by name into the field of the
		/// same name, except CN_T_CREATE, which is read as a DateTime and formatted with the
		/// current culture.
		/// </summary>
		void Reader_TalviRa(TalviRaInfo talviRaInfo, IDataReader row)
		{
			talviRaInfo.CN_G_ID = row.GetString("CN_G_ID");
			talviRaInfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
			talviRaInfo.CN_S_NAME = row.GetString("CN_S_NAME");
			talviRaInfo.CN_S_DESC = row.GetString("CN_S_DESC");
			talviRaInfo.CN_G_TEMPLATE_FILEID = row.GetString("CN_G_TEMPLATE_FILEID");
			talviRaInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
			talviRaInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
			talviRaInfo.CN_S_CONFIG_XML = row.GetString("CN_S_CONFIG_XML");
			talviRaInfo.CN_S_LAST_MDF = row.GetString("CN_S_LAST_MDF");
			talviRaInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
			talviRaInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
		}

		/// <summary>
		/// 获得树报表定义信息
		/// </summary>
		/// <param name="id">Gh id.报表定义id</param>
		[WebMethod(Description="获得项目报表定义信息：function (id, fnCall)")]
		public Ret GetTalviRaInfo(string id)
		{
			Ret r = new Ret();
			try
			{
				// A null or empty id is rejected before any query and reported with
				// DB_SELECT_ERROR, the same code used for a missing row, so only msg tells the two
				// cases apart.
				if(String.IsNullOrEmpty(id)){
					r.code = ResultCode.DB_SELECT_ERROR;
					r.msg = "得到项目导出报表定义信息失败(TalviRaService.GetTalviRaInfo()：)id为空";
					r.data = null;
					return r;
				}
				ISelectBuilder<TalviRaInfo> sb = db.Select<TalviRaInfo>("*").From("OI_GH_EXPORT_DEF");
				// The id is bound as the @id parameter rather than concatenated into the SQL text.
				sb = sb.AndWhere("CN_G_ID=@id").Parameter("id", id, DataTypes.Object);
				TalviRaInfo talviRaInfo = sb.QuerySingle(Reader_TalviRa);
				// No row for the id gives a null result, which is reported as a failure with data
				// set to null.
				if(talviRaInfo == null){
					r.code = ResultCode.DB_SELECT_ERROR;
					r.msg = "得到项目导出报表定义信息失败(TalviRaService.GetTalviRaInfo()：)查询的记录为空！";
					r.data = null;
					return r; 
				}
				r.code = ResultCode.SUCCESS;
				r.data = talviRaInfo;
				r.msg = "";
			}
			catch(Exception ex)
			{
				// Any exception inside the try, database errors included, becomes DB_SELECT_ERROR
				// with the exception message appended.
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "得到手机表单定义失败(MobFormService.GetMobFormInfo2()：)"+ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 获得项目甘特图配置信息
		/// </summary>
		/// <param name="cfgXml">配置文件的字符串.</param>
		[WebMethod(Description="获得项目甘特图配置信息：function (cfgXml, fnCall)")]
		public Ret GetPMGantCfgInfo(string cfgXml)
		{
			Ret r = new Ret();
			try
			{
				// Lowercasing the whole text turns element names, attribute names and attribute
				// values (colors, states, task attributes) into lowercase, which is why every
				// XPath and attribute name below is lowercase. A null cfgXml throws on ToLower and
				// ends in the catch with UNKNOWN, so only an empty string reaches the PARAM_ERROR
				// branch.
				cfgXml = cfgXml.ToLower();
				if(String.IsNullOrEmpty(cfgXml)){
					r.code = ResultCode.PARAM_ERROR;
					r.msg = "参数错误：CN_S_CONFIG_XML空";
					r.data = null;
					return r;
				}

				// A null document from XmlFun.newDoc is reported as XML_LOAD_ERROR before any path
				// is read.
				XmlDocument xmlCfg = XmlFun.newDoc(cfgXml);
				if(xmlCfg == null){
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(TalviRaService.GetPMGantCfgInfo)";
					r.data = null;
					return r;
				}
				
				// The result is filled section by section, and each section sets only its own
				// fields, so a missing optional section leaves null fields rather than an error;
				// the tasklist head is the exception noted below.
				PMGantCfgInfo cfgInfo = new PMGantCfgInfo();

				// 冻结区域
				XmlNode xfrozendef = xmlCfg.SelectSingleNode("//body/frozendef");
				// Optional single elements are read through an as-cast: a missing node gives null,
				// and the target fields keep their null defaults.
				XmlElement elementForzen = xfrozendef as XmlElement;
				if(elementForzen != null)
				{
					cfgInfo.FrozenDefRow = XmlFun.selectAttributValue(elementForzen, "row"); 
					cfgInfo.FrozenDefCol = XmlFun.selectAttributValue(elementForzen, "col"); 
				}

				#region 表头

				// Header cells are kept in document order, and the list is attached even when it
				// is empty.
				List<PMGantCfgHeadInfo> listCfgHead = new List<PMGantCfgHeadInfo>();
				XmlNodeList nodeListHead = xmlCfg.SelectNodes("//body/head/cell");
				XmlElement element;
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMGantCfgHeadInfo info = new PMGantCfgHeadInfo();
						info.CellRow = XmlFun.selectAttributValue(element, "row"); 
						info.CellCol = XmlFun.selectAttributValue(element, "col"); 
						info.PMAttr = XmlFun.selectAttributValue(element, "pmattr"); 

						listCfgHead.Add(info);
					}
				}
				cfgInfo.mPMGantCfgHeadList = listCfgHead;
				#endregion

				#region 任务列表和颜色配置

				// The task-list object is attached on success even when body/tasklist is missing;
				// only its fields stay null.
				PMGantCfgTaskListInfo taskList = new PMGantCfgTaskListInfo();
				XmlNode xtasklist = xmlCfg.SelectSingleNode("//body/tasklist");
				element = xtasklist as XmlElement;
				if(element != null)
				{
					taskList.DefaultTaskTxtColor =  XmlFun.selectAttributValue(element, "defaulttasktxtcolor"); 
				}
	
				// The same variable is reused for the head node, and the coldef lookup below
				// depends on it holding the head rather than the tasklist element.
				xtasklist = xmlCfg.SelectSingleNode("//body/tasklist/head");
				element = xtasklist as XmlElement;
				if(element != null)
				{
					taskList.HeadStartRow =  XmlFun.selectAttributValue(element, "startrow"); 
					taskList.HeadStartCol =  XmlFun.selectAttributValue(element, "startcol"); 
					taskList.HeadEndRow =  XmlFun.selectAttributValue(element, "endrow"); 
					taskList.HeadEndCol =  XmlFun.selectAttributValue(element, "endcol"); 
				}

				// coldef is searched under body/tasklist/head; if that element is missing,
				// xtasklist is null, this call throws, and the method returns UNKNOWN through the
				// catch.
				nodeListHead = xtasklist.SelectNodes("coldef");
				if(nodeListHead != null)
				{
					List<PMGantTastColdefInfo> listColdefInfo = new List<PMGantTastColdefInfo>();
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMGantTastColdefInfo info = new PMGantTastColdefInfo();
						info.Col = XmlFun.selectAttributValue(element, "col"); 
						info.TaskAttr = XmlFun.selectAttributValue(element, "taskattr"); 
						info.showName = XmlFun.selectAttributValue(element, "showname"); 
						listColdefInfo.Add(info);
					}
					taskList.mPMGantTastColdefList = listColdefInfo;
				}

				// Color rules use an absolute path rather than one under the head node; their
				// already lowercased State and TxtColor values are what
				// PMGantCfgTaskListInfo.GetTaskColor matches against.
				nodeListHead = xmlCfg.SelectNodes("//body/tasklist/colorctrl/taskstate");
				if(nodeListHead != null)
				{
					List<PMGantTaskColorCtrlInfo> listColorCtrlInfoInfo = new List<PMGantTaskColorCtrlInfo>();
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMGantTaskColorCtrlInfo info = new PMGantTaskColorCtrlInfo();
						info.State = XmlFun.selectAttributValue(element, "state"); 
						info.TxtColor = XmlFun.selectAttributValue(element, "txtcolor"); 
						listColorCtrlInfoInfo.Add(info);
					}
					taskList.mPMGantTaskColorCtrlList = listColorCtrlInfoInfo;
				}
				cfgInfo.mPMGantCfgTaskListInfo = taskList;
				#endregion

				#region 甘特图  

				// IsHasGantNode tests for this same element; without it, every Gant* field stays
				// null while the rest of the config still parses.
				XmlNode xGant = xmlCfg.SelectSingleNode("//body/gant");
				element = xGant as XmlElement;
				if(element != null)
				{
					cfgInfo.GantStartCol =  XmlFun.selectAttributValue(element, "startcol"); 
					cfgInfo.GantWidth =  XmlFun.selectAttributValue(element, "width"); 
					cfgInfo.GantHeadBGColor =  XmlFun.selectAttributValue(element, "headbgcolor"); 
					cfgInfo.GantHeadTxtColor =  XmlFun.selectAttributValue(element, "headtxtcolor"); 
					cfgInfo.GantBGColor =  XmlFun.selectAttributValue(element, "gantbgcolor"); 
					cfgInfo.GantTxtColor =  XmlFun.selectAttributValue(element, "ganttxtcolor"); 

					cfgInfo.GantTaskDateBGColor =  XmlFun.selectAttributValue(element, "taskdatebgcolor"); 
					cfgInfo.GantTaskTxtColor =  XmlFun.selectAttributValue(element, "tasktxtcolor"); 
				}
				#endregion

				#region 尾部合计

				// Summary cells after the list; mPMGantCfgEndList is set only inside this branch.
				nodeListHead = xmlCfg.SelectNodes("//body/end/cell");
				if(nodeListHead != null)
				{
					List<PMGantCfgEndInfo> listInfo = new List<PMGantCfgEndInfo>();
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMGantCfgEndInfo info = new PMGantCfgEndInfo();
						info.CellRow = XmlFun.selectAttributValue(element, "row"); 
						info.CellCol = XmlFun.selectAttributValue(element, "col"); 
						info.PMAttr = XmlFun.selectAttributValue(element, "pmattr"); 
						listInfo.Add(info);
					}
					cfgInfo.mPMGantCfgEndList = listInfo;
				}
				#endregion
				// Success carries the filled PMGantCfgInfo in data and an empty msg.
				r.code = ResultCode.SUCCESS;
				r.msg = "";
				r.data = cfgInfo;
			}catch(Exception ex) {
				// Any exception, including one caused by a missing tasklist head, becomes UNKNOWN
				// with its message and null data.
				r.code = ResultCode.UNKNOWN;
				r.msg = "得到甘特图的配置信息失败(TalviRaService.GetPMGantCfgInfo)："+ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 获得项目事件配置信息
		/// </summary>
		/// <param name="cfgXml">配置文件的字符串.</param> 
		[WebMethod(Description="获得项目事件配置信息：function (cfgXml, fnCall)")]
		public Ret GetPMEventCfgInfo(string cfgXml)
		{
			Ret r = new Ret();
			try
			{
				// Same lowercasing as GetPMGantCfgInfo: a null cfgXml lands in the catch with
				// UNKNOWN, and an empty one gets PARAM_ERROR.
				cfgXml = cfgXml.ToLower();
				if(String.IsNullOrEmpty(cfgXml)){
					r.code = ResultCode.PARAM_ERROR;
					r.msg = "参数错误：CN_S_CONFIG_XML空";
					r.data = null;
					return r;
				}
				
				XmlDocument xmlCfg = XmlFun.newDoc(cfgXml);
				if(xmlCfg == null){
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(TalviRaService.GetPMEventCfgInfo)";
					r.data = null;
					return r;
				}

				// The event config is built in the same order as the Gantt one: frozen area,
				// header cells, then the list section.
				PMEventCfgInfo cfgInfo = new PMEventCfgInfo();

				// 冻结区域
				XmlNode xfrozendef = xmlCfg.SelectSingleNode("//body/frozendef");
				XmlElement elementForzen = xfrozendef as XmlElement;
				if(elementForzen != null)
				{
					cfgInfo.FrozenDefRow = XmlFun.selectAttributValue(elementForzen, "row"); 
					cfgInfo.FrozenDefCol = XmlFun.selectAttributValue(elementForzen, "col"); 
				}

				#region 表头

				List<PMEventCfgHeadInfo> listCfgHead = new List<PMEventCfgHeadInfo>();
				XmlNodeList nodeListHead = xmlCfg.SelectNodes("//body/head/cell");
				XmlElement element;
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMEventCfgHeadInfo info = new PMEventCfgHeadInfo();
						info.Row = XmlFun.selectAttributValue(element, "row"); 
						info.Col = XmlFun.selectAttributValue(element, "col"); 
						info.PMAttr = XmlFun.selectAttributValue(element, "pmattr"); 
						info.SysAttr = XmlFun.selectAttributValue(element, "sysattr"); 

						listCfgHead.Add(info);
					}
				}
				cfgInfo.mPMEventCfgHeadList = listCfgHead;
				#endregion

				#region 事件列表和颜色配置

				PMEventCfgEventListInfo eventList = new PMEventCfgEventListInfo();
				XmlNode xeventlist = xmlCfg.SelectSingleNode("//body/eventlist");
				element = xeventlist as XmlElement;
				if(element != null)
				{
					// The event default color is read from defaulteventtxtcolor but kept in the
					// field named DefaultTaskTxtColor.
					eventList.DefaultTaskTxtColor =  XmlFun.selectAttributValue(element, "defaulteventtxtcolor"); 
				}
				
				// Here the head object, its coldef list and its color-rule list are always created
				// and attached, so on success none of them is null.
				PMEventCfgEventListHeadInfo taskHead = new PMEventCfgEventListHeadInfo();
				xeventlist = xmlCfg.SelectSingleNode("//body/eventlist/head");
				element = xeventlist as XmlElement;
				if(element != null)
				{
					taskHead.HeadStartRow =  XmlFun.selectAttributValue(element, "startrow"); 
					taskHead.HeadStartCol =  XmlFun.selectAttributValue(element, "startcol"); 
					taskHead.HeadEndRow =  XmlFun.selectAttributValue(element, "endrow"); 
					taskHead.HeadEndCol =  XmlFun.selectAttributValue(element, "endcol"); 
				}
				eventList.mPMEventCfgEventListHeadInfo = taskHead;
				
				// coldef is searched under the head node; if body/eventlist/head is missing,
				// xeventlist is null, the call throws, and the result is UNKNOWN.
				nodeListHead = xeventlist.SelectNodes("coldef");
				List<PMEventCfgColdefInfo> listColdefInfo = new List<PMEventCfgColdefInfo>();
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMEventCfgColdefInfo info = new PMEventCfgColdefInfo();
						info.Col = XmlFun.selectAttributValue(element, "col"); 
						info.EventAttr = XmlFun.selectAttributValue(element, "eventattr"); 
						listColdefInfo.Add(info);
					}
				}
				taskHead.mPMEventCfgColdefList = listColdefInfo;
				
				// Each eventattr rule keeps name, operate, value and both colors as lowercased
				// text; nothing here evaluates the operator.
				nodeListHead = xmlCfg.SelectNodes("//body/eventlist/colorctrl/eventattr");
				List<PMEventCfgEventAttrInfo> listEventAttrInfo = new List<PMEventCfgEventAttrInfo>();
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMEventCfgEventAttrInfo info = new PMEventCfgEventAttrInfo();
						info.Name = XmlFun.selectAttributValue(element, "name"); 
						info.Operate = XmlFun.selectAttributValue(element, "operate"); 
						info.Value = XmlFun.selectAttributValue(element, "value"); 
						info.TxtColor = XmlFun.selectAttributValue(element, "txtcolor"); 
						info.BkColor = XmlFun.selectAttributValue(element, "bkcolor"); 
						listEventAttrInfo.Add(info);
					}
				}
				taskHead.mPMEventCfgEventAttrList = listEventAttrInfo;

				cfgInfo.mPMEventCfgEventListInfo = eventList;
				#endregion

				r.code = ResultCode.SUCCESS;
				r.msg = "";
				r.data = cfgInfo;
			}catch(Exception ex) {
				r.code = ResultCode.UNKNOWN;
				r.msg = "得到项目事件的配置信息失败(TalviRaService.GetPMGantCfgInfo)："+ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 获得项目任务配置信息
		/// </summary>
		/// <param name="cfgXml">配置文件的字符串.</param> 
		[WebMethod(Description="获得项目任务配置信息：function (cfgXml, fnCall)")]
		public Ret GetPMTaskCfgInfo(string cfgXml)
		{
			Ret r = new Ret();
			try
			{
				// Same lowercasing and null or empty handling as the other parsers.
				cfgXml = cfgXml.ToLower();
				if(String.IsNullOrEmpty(cfgXml)){
					r.code = ResultCode.PARAM_ERROR;
					r.msg = "参数错误：CN_S_CONFIG_XML空";
					r.data = null;
					return r;
				}
				
				XmlDocument xmlCfg = XmlFun.newDoc(cfgXml);
				if(xmlCfg == null){
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(TalviRaService.GetPMTaskCfgInfo)";
					r.data = null;
					return r;
				}

				// Built in the same order and shape as the event config, but from the tasklist
				// section.
				PMTaskCfgInfo cfgInfo = new PMTaskCfgInfo();

				// 冻结区域
				XmlNode xfrozendef = xmlCfg.SelectSingleNode("//body/frozendef");
				XmlElement eforzen = xfrozendef as XmlElement;
				if(eforzen != null)
				{
					cfgInfo.FrozenDefRow = XmlFun.selectAttributValue(eforzen, "row"); 
					cfgInfo.FrozenDefCol = XmlFun.selectAttributValue(eforzen, "col"); 
				}

				#region 表头

				List<PMTaskCfgHeadInfo> listCfgHead = new List<PMTaskCfgHeadInfo>();
				XmlNodeList nodeListHead = xmlCfg.SelectNodes("//body/head/cell");
				XmlElement element;
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMTaskCfgHeadInfo info = new PMTaskCfgHeadInfo();
						info.Row = XmlFun.selectAttributValue(element, "row"); 
						info.Col = XmlFun.selectAttributValue(element, "col"); 
						info.PMAttr = XmlFun.selectAttributValue(element, "pmattr"); 
						info.SysAttr = XmlFun.selectAttributValue(element, "sysattr"); 

						listCfgHead.Add(info);
					}
				}
				cfgInfo.mPMTaskCfgHeadList = listCfgHead;
				#endregion

				#region 任务列表和颜色配置

				// Despite the event-style local names, this section reads body/tasklist and fills
				// PMTaskCfgTaskListInfo.
				PMTaskCfgTaskListInfo eventList = new PMTaskCfgTaskListInfo();
				XmlNode xeventlist = xmlCfg.SelectSingleNode("//body/tasklist");
				element = xeventlist as XmlElement;
				if(element != null)
				{
					eventList.DefaultTaskTxtColor =  XmlFun.selectAttributValue(element, "defaulttasktxtcolor"); 
				}

				PMTaskCfgTaskListHeadInfo eventListHead = new PMTaskCfgTaskListHeadInfo();
				xeventlist = xmlCfg.SelectSingleNode("//body/tasklist/head");
				element = xeventlist as XmlElement;
				if(element != null)
				{
					eventListHead.HeadStartRow =  XmlFun.selectAttributValue(element, "startrow"); 
					eventListHead.HeadStartCol =  XmlFun.selectAttributValue(element, "startcol"); 
					eventListHead.HeadEndRow =  XmlFun.selectAttributValue(element, "endrow"); 
					eventListHead.HeadEndCol =  XmlFun.selectAttributValue(element, "endcol"); 
				}
				eventList.mPMTaskCfgTaskListHeadInfo = eventListHead;

				// As in the event parser, a missing body/tasklist/head leaves xeventlist null, so
				// this call throws and the result is UNKNOWN.
				nodeListHead = xeventlist.SelectNodes("coldef");
				List<PMTaskCfgColdefInfo> listColdefInfo = new List<PMTaskCfgColdefInfo>();
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMTaskCfgColdefInfo info = new PMTaskCfgColdefInfo();
						info.Col = XmlFun.selectAttributValue(element, "col"); 
						info.TaskAttr = XmlFun.selectAttributValue(element, "taskattr"); 
						listColdefInfo.Add(info);
					}
				}
				eventListHead.mPMTaskCfgColdefList = listColdefInfo;

				// Task color rules come from colorctrl/taskattr elements, with the same five
				// attributes as the event rules.
				nodeListHead = xmlCfg.SelectNodes("//body/tasklist/colorctrl/taskattr");
				List<PMTaskCfgTaskAttrInfo> listInfo = new List<PMTaskCfgTaskAttrInfo>();
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMTaskCfgTaskAttrInfo info = new PMTaskCfgTaskAttrInfo();
						info.Name = XmlFun.selectAttributValue(element, "name"); 
						info.Operate = XmlFun.selectAttributValue(element, "operate"); 
						info.Value = XmlFun.selectAttributValue(element, "value"); 
						info.TxtColor = XmlFun.selectAttributValue(element, "txtcolor"); 
						info.BkColor = XmlFun.selectAttributValue(element, "bkcolor"); 
						listInfo.Add(info);
					}
				}
				eventListHead.mPMTaskCfgTaskAttrList = listInfo;

				cfgInfo.mPMTaskCfgTaskListInfo = eventList;
				#endregion

				r.code = ResultCode.SUCCESS;
				r.msg = "";
				r.data = cfgInfo;
			}catch(Exception ex) {
				r.code = ResultCode.UNKNOWN;
				r.msg = "得到任务列表的配置信息失败(TalviRaService.GetPMTaskCfgInfo)："+ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 获得项目任务延迟配置信息
		/// </summary>
		/// <param name="cfgXml">配置文件的字符串.</param> 
		[WebMethod(Description="获得项目任务延迟配置信息：function (cfgXml, fnCall)")]
		public Ret GetPMTaskDelayCfgInfo(string cfgXml)
		{
			Ret r = new Ret();
			try
			{
				// Same lowercasing and null or empty handling as the other parsers.
				cfgXml = cfgXml.ToLower();
				if(String.IsNullOrEmpty(cfgXml)){
					r.code = ResultCode.PARAM_ERROR;
					r.msg = "参数错误：CN_S_CONFIG_XML空";
					r.data = null;
					return r;
				}
				
				XmlDocument xmlCfg = XmlFun.newDoc(cfgXml);
				if(xmlCfg == null){
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(TalviRaService.GetPMTaskDelayCfgInfo)";
					r.data = null;
					return r;
				}

				// The delay config reads only frozendef, the head cells and delaylist; it has no
				// tasklist or gant section.
				PMTaskDelay cfgInfo = new PMTaskDelay();

				// 冻结区域
				XmlNode xnode = xmlCfg.SelectSingleNode("//body/frozendef");
				XmlElement element = xnode as XmlElement;
				if(element != null)
				{
					cfgInfo.FrozenDefRow = XmlFun.selectAttributValue(element, "row"); 
					cfgInfo.FrozenDefCol = XmlFun.selectAttributValue(element, "col"); 
				}

				#region 表头

				// Delay header cells read row, col and sysattr only; there is no pmattr here.
				PMTaskDelayHead delayheads = new PMTaskDelayHead();

				List<PMTaskDelayHeadCel> listInfo = new List<PMTaskDelayHeadCel>();
				XmlNodeList nodeListHead = xmlCfg.SelectNodes("//body/head/cell");
				if(nodeListHead != null)
				{
					foreach (XmlNode xhead in nodeListHead) 
					{
						element = xhead as XmlElement;
						PMTaskDelayHeadCel info = new PMTaskDelayHeadCel();
						info.Row = XmlFun.selectAttributValue(element, "row"); 
						info.Col = XmlFun.selectAttributValue(element, "col"); 
						info.SysAttr = XmlFun.selectAttributValue(element, "sysattr"); 

						listInfo.Add(info);
					}
				}
				delayheads.mPMTaskDelayHeadCelList = listInfo;
				cfgInfo.mPMTaskDelayHead = delayheads;
				#endregion

				#region 任务列表配置
				PMTaskDelayListHead headinfo = new PMTaskDelayListHead();
				// The list head comes from body/delaylist, not body/tasklist.
				XmlNode xtasklist = xmlCfg.SelectSingleNode("//body/delaylist/head");
				element = xtasklist as XmlElement;
				if(element != null)
				{
					headinfo.HeadStartRow =  XmlFun.selectAttributValue(element, "startrow"); 
					headinfo.HeadStartCol =  XmlFun.selectAttributValue(element, "startcol"); 
					headinfo.HeadEndRow =  XmlFun.selectAttributValue(element, "endrow"); 
					headinfo.HeadEndCol =  XmlFun.selectAttributValue(element, "endcol"); 

				}
					// Unlike the other parsers, coldef is read only when the head node exists, so
					// a missing head still returns SUCCESS, with the head fields and
					// mPMTaskDelayListHeadColdefList left null.
					if(xtasklist != null)
					{
						nodeListHead = xtasklist.SelectNodes("coldef");
						List<PMTaskDelayListHeadColdef> listColdefInfo = new List<PMTaskDelayListHeadColdef>();
						if(nodeListHead != null)
						{
							foreach (XmlNode xhead in nodeListHead) 
							{
								element = xhead as XmlElement;
								PMTaskDelayListHeadColdef info = new PMTaskDelayListHeadColdef();
								info.Col = XmlFun.selectAttributValue(element, "col"); 
								info.DelayAttr = XmlFun.selectAttributValue(element, "delayattr"); 
								listColdefInfo.Add(info);
							}
						}
						headinfo.mPMTaskDelayListHeadColdefList = listColdefInfo;
					} 

				// The head object is attached in every successful case, even when it is empty.
				cfgInfo.mPMTaskDelayListHead = headinfo;
				#endregion

				r.code = ResultCode.SUCCESS;
				r.msg = "";
				r.data = cfgInfo;
			}catch(Exception ex) {
				r.code = ResultCode.UNKNOWN;
				r.msg = "得到任务延迟的配置信息失败(TalviRaService.GetPMTaskDelayCfgInfo)："+ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// Returns true only when cfgXml is non-empty, loads through XmlFun.newDoc and contains a
		/// body/gant element; null input and any exception give false. Because the text is
		/// lowercased first, a GANT element also counts.
		/// </summary>
		public bool IsHasGantNode(string cfgXml)
		{
			try{
				cfgXml = cfgXml.ToLower();
				if(String.IsNullOrEmpty(cfgXml)){
					return false;
				}
				// A document that does not load counts as having no Gantt section.
				XmlDocument xmlCfg = XmlFun.newDoc(cfgXml);
				if(xmlCfg == null){
					return false;
				}
				
				// Only the element's presence is checked; its attributes are not read.
				XmlNode xGant = xmlCfg.SelectSingleNode("//body/gant");
				XmlElement element = xGant as XmlElement;
				if(element == null)
				{
					return false;
				}
			}catch(Exception){
				return false;
			}
			return true;
		}
	}

}
