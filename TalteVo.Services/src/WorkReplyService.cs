/*
 * Reads the dynamic entries of a task together with those of its direct child work items from
 * dbo.OI_TASK_DYNAMIC. Each row is filled through Reader_WorkReplyInfo, and the result or the
 * error is returned in a Ret.
 */
using System;
using System.Net.Mail;
using System.Collections.Generic;

using FluentData;

using TalteVo.Core;

namespace TalteVo.Services
{
	//任务动态
	public class WorkReplyInfo
	{
		public string CN_G_ID{get;set;} 
		public string CN_S_TASK_ID{get;set;} 
		public string CN_S_CONTENT{get;set;} 
		public DateTime? CN_T_CREATE{get;set;} 
		public string CN_S_CREATOR{get;set;} 
		public string CN_S_CREATOR_ID{get;set;} 
		public string CN_S_DEPART_ID{get;set;} 
		public string CN_S_DEPART_NAME{get;set;} 
		
	}
	
	//任务动态数据操作类
	public class WorkReplyService : DataService<WorkReplyInfo>
	{
		/// <summary>
		/// 查询任务动态列表
		/// </summary>
		/// <param name="workquery">查询参数{任务id}</param>
		/// <returns>返回查询结果集</returns>
		public Ret GetWorkReplyList(dynamic workquery = null)
		{
			Ret ret = new Ret();
			ISelectBuilder<WorkReplyInfo> builder = null;
			//判断是否为空
			if ( workquery == null || workquery.wid == null )
			{
				// Returns PARAM_ERROR without querying when the query object or its wid is null.
				ret.code = ResultCode.PARAM_ERROR;
				ret.msg = "参数错误：任务id空";
				ret.data = null;
				return ret;
			}
			try
			{
				// @0 appears twice but is bound once to wid. A row matches when its CN_S_TASK_ID
				// is wid itself, or when it is the CN_S_ID of an OI_TASK_WORKITEM whose
				// CN_S_PARENT_ID is wid. Grandchildren are not included, and rows come back
				// ascending by CN_T_CREATE.
				builder = db.Select<WorkReplyInfo>("*")
					.From("dbo.OI_TASK_DYNAMIC").Where("CN_S_TASK_ID=@0 or CN_S_TASK_ID in(select CN_S_ID from dbo.OI_TASK_WORKITEM where CN_S_PARENT_ID=@0)" ).OrderBy("CN_T_CREATE").Parameters(  workquery.wid );

				List<WorkReplyInfo> list = builder.QueryMany( Reader_WorkReplyInfo );
				ret.code = ResultCode.SUCCESS;
				ret.msg = "";
				ret.data = list;
			}
			catch (Exception e)
			{
				ret.code = ResultCode.UNKNOWN;
				ret.msg = "获取任务动态失败(WorkReplyService.GetWorkReplyList())："+e.Message;
				if ( builder != null )
				{
					// Only a query that was actually built gets its SELECT, FROM and WHERE parts
					// appended to the error message.
					ret.msg += " select:"+builder.Data.Select
						+" from:"+builder.Data.From 
						+" where:"+builder.Data.WhereSql;
				}
				ret.data = null;
			}
			return  ret;
		}
		
		//从db读取记录->类
		private void Reader_WorkReplyInfo( WorkReplyInfo workReply, IDataReader row )
		{
			// Column-to-member mapping for each row is handed to Reflection.DataReaderToObject.
			Reflection.DataReaderToObject(workReply, row);
		}
	}
}
