/*
 * Reads the log entries of one work item. GetWorkRecordList checks the id, uses GetTabMode to
 * choose which log table to read and excludes browse events. Rows are sorted by creation time and
 * each one is filled through Reader_WorkRecordInfo. Failures are not thrown; they come back in a
 * Ret with a result code and message.
 */
using System;
using System.Net.Mail;
using System.Collections.Generic;

using FluentData;

using TalteVo.Core;

namespace TalteVo.Services
{
	//任务日志
	public class WorkRecordInfo
	{
		public string CN_S_WI_ID{get;set;} 
		public string CN_S_EVENT_TYPE{get;set;} 
		public string CN_S_NOTE{get;set;} 
		public DateTime? CN_T_CREATE{get;set;} 
		public string CN_S_CREATOR{get;set;} 
		public string CN_S_CREATOR_ID{get;set;} 
		
	}
	
	//任务日志数据操作类
	public class WorkRecordService : DataService<WorkRecordInfo>
	{
		/// <summary>
		/// 查询任务日志列表
		/// </summary>
		/// <param name="workquery">查询参数{任务id}</param>
		/// <returns>返回查询结果集</returns>
		public Ret GetWorkRecordList(dynamic workquery = null)
		{
			Ret ret = new Ret();
			ISelectBuilder<WorkRecordInfo> builder = null;
			//判断是否为空
			if ( workquery == null || workquery.wid == null )
			{
				// Rejects a null query or a null wid before any database work is done.
				ret.code = ResultCode.PARAM_ERROR;
				ret.msg = "参数错误：任务id空";
				ret.data = null;
				return ret;
			}
			try
			{
				//依据流程类型
				string tamode=GetTabMode(workquery.wid);
				
				// @0 is bound to wid, rows whose event type is 浏览 are dropped, and the order is
				// ascending by CN_T_CREATE.
				builder = db.Select<WorkRecordInfo>("*")
					.From("dbo.OI_TASK_WORKITEM_LOGO_"+tamode).Where("CN_S_WI_ID=@0"  ).AndWhere("CN_S_EVENT_TYPE<>'浏览'" ).OrderBy("CN_T_CREATE").Parameters(  workquery.wid );

				List<WorkRecordInfo> list = builder.QueryMany( Reader_WorkRecordInfo );
				ret.code = ResultCode.SUCCESS;
				ret.msg = "";
				ret.data = list;
			}
			catch (Exception e)
			{
				ret.code = ResultCode.UNKNOWN;
				ret.msg = "获取任务日志失败(WorkRecordService.GetWorkRecordList())："+e.Message;
				// builder is still null if the failure happened before the query was built, so the
				// SQL parts are added to the message only when they exist.
				if ( builder != null )
				{
					ret.msg += " select:"+builder.Data.Select
						+" from:"+builder.Data.From 
						+" where:"+builder.Data.WhereSql;
				}
				ret.data = null;
			}
			return  ret;
		}
		
		//从db读取记录->类
		private void Reader_WorkRecordInfo( WorkRecordInfo work, IDataReader row )
		{
			Reflection.DataReaderToObject(work, row);
		}
	}
}
