/*
 * Pages through OI_DMS_DOC rows for one cabinet and returns them as string-valued records for a
 * grid. The method validates the dynamic query and checks the field list, sort and extra
 * condition. It then builds a TOP/NOT IN page query and a count query that share the same filter,
 * both bound to the cabinet ID as @0. Each row is copied into a new expando object whose values
 * are all strings, with DateTime values shortened. The page, record total and page total go into
 * Ret.data, and any exception becomes an UNKNOWN result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Security.Cryptography;
using System.Data.Common;
using SolrNet;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace taltevo.service
{
    /// <summary>
    /// DMS服务功能
    /// </summary>
    public partial class DMSService : DataService
    {
        #region 档案柜目录文档

        /// <summary>
        /// 档案柜目录下文档查询
        /// </summary>
        /// <param name="query"></param>
        /// {cabinet_id:"",pindex:"",psize:"",fileds:"",where:"",sort:"DT_D_CREATE desc"}
        /// <returns></returns>
        public Ret Querygridstyle_CatDocList_wheres(dynamic query = null)
        {
            Ret retInfo = new Ret();
            try
            {
                if (query == null)
                {
                    retInfo.code = ResultCode.PARAM_ERROR;
                    retInfo.msg = "查询档案柜目录下文档失败，原因：参数错误：query空";
                    retInfo.data = null;
                    return retInfo;
                }
                // query is dynamic, so these checks bind at runtime, and a non-string member makes
                // IsNullOrEmpty throw into the catch below.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    retInfo.code = ResultCode.PARAM_ERROR;
                    retInfo.msg = "查询档案柜目录下文档失败，原因：参数错误：query.cabinet_id空";
                    retInfo.data = null;
                    return retInfo;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    retInfo.code = ResultCode.PARAM_ERROR;
                    retInfo.msg = "查询档案柜目录下文档失败，原因：参数错误：query.pindex空";
                    retInfo.data = null;
                    return retInfo;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    retInfo.code = ResultCode.PARAM_ERROR;
                    retInfo.msg = "查询档案柜目录下文档失败，原因：参数错误：query.psize空";
                    retInfo.data = null;
                    return retInfo;
                }
                if (string.IsNullOrEmpty(query.fileds))
                {
                    retInfo.code = ResultCode.PARAM_ERROR;
                    retInfo.msg = "文档查询失败，原因：参数错误：query.fileds空";
                    retInfo.data = null;
                    return retInfo;
                }
                // The sort pattern needs at least one column name, so a null sort becomes "" and
                // fails here, which makes sort required even though it is not checked above.
                if (!System.Text.RegularExpressions.Regex.IsMatch((string)query.fileds, @"^\s*[\w\.\[\]\*]+(\s*,\s*[\w\.\[\]\*]+)*\s*$")
                    || !System.Text.RegularExpressions.Regex.IsMatch((string)query.sort ?? "", @"^\s*\w+(\s+(asc|desc))?(\s*,\s*\w+(\s+(asc|desc))?)*\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                    || !ValdaNex.SqlCondition.IsSafe((string)query.where))
                {
                    retInfo.code = ResultCode.PARAM_ERROR;
                    retInfo.msg = "文档查询失败，原因：参数错误：query.fileds/sort/where格式不正确";
                    retInfo.data = null;
                    return retInfo;
                }

                string sqlcount = "select count(*) from OI_DMS_DOC ";
                string sqlWhere = "";
                sqlWhere = "where CN_S_CABINET_ID=@0";
                if (!string.IsNullOrEmpty(query.where))
                {
                    sqlWhere += " AND ";
                    sqlWhere += query.where;
                }//添加组合条件
                sqlcount += sqlWhere;
                string where = "";
                if (!string.IsNullOrEmpty(query.where))
                {
                    where = query.where + " and ";
                }
                string sql = "";
                // Paging skips (pindex-1)*psize rows by excluding their IDs with NOT IN. For
                // example, pindex 3 and psize 20 exclude the first 40 IDs in sort order and take
                // the next 20. The subquery reuses sqlWhere so both halves see the same filtered
                // rows.
                sql = "select top " + int.Parse(query.psize) + " " + query.fileds + " from OI_DMS_DOC where CN_S_CABINET_ID=@0 and " + where + " CN_S_ID not in " +
                    "(select top " + ((int.Parse(query.pindex) - 1) * int.Parse(query.psize)) + " CN_S_ID from OI_DMS_DOC " + sqlWhere + " order by " + query.sort + ") order by " + query.sort;
                List<dynamic> datalist = db.Sql(sql, (string)query.cabinet_id).QueryMany<dynamic>();
                // When the query returns no rows, Body is this empty result list itself.
                List<object> list = datalist;
                if (datalist.Count > 0)
                {
                    list = new List<object>();
                    for (int i = 0; i < datalist.Count; i++)
                    {
                        dynamic flow = new System.Dynamic.ExpandoObject();
                        IDictionary<string, object> d = datalist[i];

                        foreach (KeyValuePair<string, object> kk in d)
                        {
                            IDictionary<string, object> dy = flow; //将对象强制转换为匿名对象，成为KEY-VALUE形式
                            // Null values become empty strings, so every value in Body ends up as
                            // a string.
                            object ss = kk.Value == null ? "" : kk.Value; //由于DBNULL值无法通过data.toString()进行转换为SRING，需要判断一次
                            if (ss.GetType().FullName == "System.DateTime")
                            {
                                ss = ss.ToString();
                                // This relies on the current culture rendering a DateTime as
                                // year/month/day followed by the time. For "Y/5/3 14:22:10", date
                                // is [Y, "5", "3 14:22:10"] and time is ["3 14", "22", "10"].
                                string[] date = ss.ToString().Split('/');
                                string[] time = date[2].ToString().Split(':');
                                // Dates in the current year drop the year, as in "5-3 14:22".
                                // Other years give "Y-5-3 14:22", and seconds are always dropped.
                                if ((DateTime.Now.Year) + "" == date[0])
                                {
                                    ss = date[1] + "-" + time[0] + ":" + time[1];
                                }
                                else
                                {
                                    ss = date[0] + "-" + date[1] + "-" + time[0] + ":" + time[1];
                                }
                            }
                            else
                            {
                                ss = ss.ToString();
                            }
                            dy[kk.Key.ToString()] = ss;
                        }
                        list.Add(flow);
                    }
                }
                double cNUM = db.Sql(sqlcount, (string)query.cabinet_id).QuerySingle<double>();
                // The count is a double, so the division is not truncated: 41 records with psize
                // 20 give 2.05, which rounds up to 3 pages.
                int pNum = (int)Math.Ceiling(cNUM / int.Parse(query.psize));

                retInfo.code = ResultCode.SUCCESS;
                retInfo.msg = "";
                retInfo.data = new
                {
                    TotalPages = pNum.ToString(),
                    Records = cNUM.ToString(),
                    CurPage = query.pindex,
                    Body = list,
                    userdata = ""
                };
            }
            catch (Exception e)
            {
                // A non-numeric pindex or psize makes int.Parse throw, and that lands here too.
                retInfo.code = ResultCode.UNKNOWN;
                retInfo.msg = "查询档案柜目录下文档失败，原因：DMSService.QueryCatDocList_where()异常，" + e.Message;
                retInfo.data = null;
            }
            return retInfo;
        }
        #endregion
    }
}
