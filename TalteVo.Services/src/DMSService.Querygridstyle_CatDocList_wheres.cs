/*
 * Does the same cabinet document paging against OI_DMS_DOC as Querygridstyle_CatDocList_where,
 * with some differences. It binds the cabinet as the named parameter @cabinet_id, its column
 * pattern allows aliases, and its sort column must be a single name. The result uses the keys
 * TotalPages, Records, CurPage and Body. Rows are rebuilt as ExpandoObjects of strings, and dates
 * are shortened with '-' as the separator.
 */
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
		#region 档案柜，文档管理相关

		/// <summary>
		/// 档案柜类型，目录下文档查询。
		/// </summary>
		/// <param name="query">查询参数。</param>
		/// <returns>档案柜类型，目录下文档查询结果。</returns>
		public Ret Querygridstyle_CatDocList_wheres(dynamic query = null)
		{
			var ret = new Ret();
			String count_sql;
			String where;
			String order;
			String _sql;
			try
			{
				if (query == null)
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query空";
					ret.data = null;
					return ret;
				}
				if (String.IsNullOrEmpty(query.cabinet_id))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.cabinet_id空";
					ret.data = null;
					return ret;
				}
				if (String.IsNullOrEmpty(query.pindex))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.pindex空";
					ret.data = null;
					return ret;
				}
				if (String.IsNullOrEmpty(query.psize))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.psize空";
					ret.data = null;
					return ret;
				}
				if (String.IsNullOrEmpty(query.fileds))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "文档查询失败，原因：参数错误：query.fileds空";
					ret.data = null;
					return ret;
				}
				String fileds = query.fileds;
				// Each item of fileds is either "*" or a name followed by an optional alias,
				// written with or without "as". For example, "CN_S_ID, CN_S_NAME as name" passes,
				// but "CN_S_ID + 1" fails.
				if (!Regex.IsMatch(fileds, @"^\s*(\*|[\w\.\[\]]+(\s+(as\s+)?\w+)?)(\s*,\s*(\*|[\w\.\[\]]+(\s+(as\s+)?\w+)?))*\s*$", RegexOptions.IgnoreCase))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "文档查询失败，原因：参数错误：query.fileds格式错误";
					ret.data = null;
					return ret;
				}
				String sindex = query.sindex;
				String sord = query.sord;
				// sindex may hold only one column name, with no commas or spaces. An empty sindex
				// or sord skips its own check.
				if ((!String.IsNullOrEmpty(sindex) && !Regex.IsMatch(sindex, @"^[\w\.\[\]]+$"))
					|| (!String.IsNullOrEmpty(sord) && !Regex.IsMatch(sord, @"^\s*(asc|desc)?\s*$", RegexOptions.IgnoreCase)))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：参数错误：排序参数格式错误";
					ret.data = null;
					return ret;
				}
				order = String.IsNullOrEmpty(sindex) ? ("CN_T_CREATE " + sord) : (sindex + " " + sord);
				String cabinet_id = query.cabinet_id;
				count_sql = "select count(*) from OI_DMS_DOC ";
				where = "where CN_S_CABINET_ID=@cabinet_id";
				if (!String.IsNullOrEmpty(query.where))
				{
					where += " AND " + query.where;
				}
				count_sql += where;
				int pindex = int.Parse(query.pindex);
				int psize = int.Parse(query.psize);
				// For example, pindex 2 with psize 10 gives "select top 10 ... CN_S_ID not in
				// (select top 10 CN_S_ID ...)", so rows 11 to 20 in the chosen order are returned.
				// pindex 1 gives "top 0" in the subquery.
				_sql = "select top " + psize + " " + query.fileds + " from OI_DMS_DOC where CN_S_CABINET_ID=@cabinet_id and "
					+ (String.IsNullOrEmpty(query.where) ? "" : query.where + " and ")
					+ " CN_S_ID not in (select top " + ((pindex - 1) * psize) + " CN_S_ID from OI_DMS_DOC " + where + " order by " + order + ") order by " + order;
				var data = base.db.Sql(_sql).Parameter("cabinet_id", cabinet_id).QueryMany<dynamic>();
				// An empty result is returned as the original list. Only a non-empty list is
				// rebuilt row by row.
				var data_wheres = data; //查询出来的List含有DBNull，转换后的List没有DBNull
				if (data.Count > 0)
				{
					data_wheres = new List<dynamic>();
					for (int i = 0; i < data.Count; i++)
					{
						var _data_wheres = new ExpandoObject();
						foreach (var kvp in (IDictionary<String, Object>)data[i])
						{
							var _data_wheres2 = (IDictionary<String, Object>)_data_wheres;
							Object v = kvp.Value == null ? "" : kvp.Value;
							// A date string of the form Y/M/D h:m:s becomes "M-D h:m" when it is
							// from the current year, and "Y-M-D h:m" otherwise.
							if ("System.DateTime".Equals(v.GetType().FullName))
							{
								string[] fs1 = v.ToString().Split('/');
								String[] fs2 = fs1[2].ToString().Split(':');
								DateTime dt = DateTime.Now;
								v = string.Concat(dt.Year) == fs1[0] ? fs1[1] + "-" + fs2[0] + ":" + fs2[1] : fs1[0] + "-" + fs1[1] + "-" + fs2[0] + ":" + fs2[1];
							}
							else
							{
								v = v.ToString();
							}
							_data_wheres2[kvp.Key.ToString()] = v;
						}
						data_wheres.Add(_data_wheres);
					}
				}
				var count = base.db.Sql(count_sql).Parameter("cabinet_id", cabinet_id).QuerySingle<double>();
				// The count is a double, so 25 rows with psize 10 gives 2.5, which rounds up to 3
				// pages.
				var pageCount = (int)Math.Ceiling(count / psize);
				ret.code = ResultCode.SUCCESS;
				ret.msg = "";
				// CurPage repeats the caller's pindex string, and userdata is always empty.
				ret.data = new { TotalPages = pageCount + "", Records = count + "", CurPage = query.pindex, Body = data_wheres, userdata = "" };
                return ret;
            }
            catch (System.Exception ex)
			{
				ret.code = ResultCode.UNKNOWN;
				ret.msg = "查询档案柜目录下文档失败，原因：DMSService.Querygridstyle_CatDocList_wheres()异常，" + ex.Message;
				ret.data = null;
				return ret;
			}
		}
		#endregion
	}
}
