/*
 * Returns one page of documents from a cabinet in OI_DMS_DOC, with the columns, sort order and
 * extra filter chosen by the caller. The query's text parts are checked against patterns before
 * they are joined into SQL, and the cabinet ID is bound as parameter @0. The returned rows become
 * dictionaries of strings, and a separate count query supplies the page count and the record
 * total.
 */
using System;
using System.Web;
using System.Linq;
using System.Collections;
using FluentData;
using System.Web.Services;
using TalteVo.Core;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json;


namespace TalteVo.Services
{
    /// <summary>
    /// 档案柜管理 服务接口
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 文档查询，自己写sql，方便传递查询条件
        /// </summary>
        /// <param name="query">文档查询类，格式为{"cabinet_id":"档案柜ID","fileds":"要显示字段","pindex":"当前页","psize":"一页显示个数","sindex":"排序字段","sord":"asc/desc","where":"附加查询条件"}</param>
        /// <returns>返回Ret类，包括属性:{"code":"操作结果代码","msg":"错误信息","data":"总页数、文档总数、当前页及文档列表"}</returns>
        /// <remarks>cabinet_id、pindex、psize、fileds必须提交</remarks>
        public Ret Querygridstyle_CatDocList_where(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string order = "", sql = "", countsql = "", where = "", wheretemp = "", wheresql = "";
                List<dynamic> lst_query = new List<dynamic>();
                List<dynamic> lst_querytemp = new List<dynamic>();
                int startindex = 0;
                dynamic total;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.fileds))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.fileds空";
                    ret.data = null;
                    return ret;
                }

                // Empty sindex and sord pass, because IsSafeSqlPart treats null as empty and both
                // patterns allow nothing between the spaces. fileds may list plain, dotted or
                // bracketed names and *.
                if (!IsSafeSqlPart((string)query.fileds, @"^\s*[\w\.\[\]\*]+(\s*,\s*[\w\.\[\]\*]+)*\s*$")
                    || !IsSafeSqlPart((string)query.sindex, @"^\s*([\w\.\[\]]+(\s*,\s*[\w\.\[\]]+)*)?\s*$")
                    || !IsSafeSqlPart((string)query.sord, @"^\s*(asc|desc)?\s*$")
                    || !ValdaNex.SqlCondition.IsSafe((string)query.where))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.fileds/sindex/sord/where格式不正确";
                    ret.data = null;
                    return ret;
                }

                // With no sindex the order falls back to CN_T_CREATE. An empty sord leaves SQL's
                // default ascending direction.
                order = (string.IsNullOrEmpty(query.sindex) ? "CN_T_CREATE " + query.sord : query.sindex + " " + query.sord);

                countsql = "select count(*) from OI_DMS_DOC ";
                where = "where CN_S_CABINET_ID=@0";
                if (!string.IsNullOrEmpty(query.where))
                {
                    where += " AND " + query.where;
                }
                countsql += where;

                wheretemp = "";
                if (!string.IsNullOrEmpty(query.where))
                {
                    wheretemp = query.where + " and ";
                }
                // This is the number of rows to skip before this page: pindex 3 with psize 20
                // gives 40. A non-numeric value throws here and is reported as UNKNOWN.
                startindex = (int.Parse(query.pindex) - 1) * int.Parse(query.psize);
                // Paging works by exclusion: the subquery picks the IDs of the first startindex
                // rows under the same filter and order, and the outer query skips them. Both parts
                // must use the same order, or pages would overlap or miss rows.
                wheresql = "CN_S_CABINET_ID=@0 and " + wheretemp + " CN_S_ID not in (select top " + startindex.ToString() + " CN_S_ID from OI_DMS_DOC " + where + " order by " + order + ") order by " + order;
                sql = "select top " + int.Parse(query.psize).ToString() + " " + query.fileds + " from OI_DMS_DOC where " + wheresql;

                // Both occurrences of @0, in the outer query and in the subquery, take the cabinet
                // ID.
                lst_query = this.db.Sql(sql, (string)query.cabinet_id).QueryMany<dynamic>();
                foreach (var item in lst_query)
                {
                    var obj_tmp = new System.Dynamic.ExpandoObject() as IDictionary<string, Object>;
                    foreach (var yakvp in item)
                    {
                        var obj = obj_tmp;
                        // Null columns become empty strings, so every value in the output is a
                        // string.
                        var yaobjkvp = yakvp.Value == null ? "" : yakvp.Value;

                        // Dates are rebuilt from their text form, read as year/month/day and then
                        // time. For Y/M/D h:m:s, tmpArr holds Y, M and 'D h:m:s', and tmpArr2
                        // starts with 'D h' and 'm'. Seconds are dropped, and so is the year when
                        // it is the current year, giving M/D h:m; otherwise the result is Y/M/D
                        // h:m.
                        if (yaobjkvp.GetType().FullName == "System.DateTime")
                        {
                            yaobjkvp = yaobjkvp.ToString();
                            var tmpArr = yaobjkvp.ToString().Split('/');
                            var tmpArr2 = tmpArr[2].ToString().Split(':');

                            if ((DateTime.Now.Year.ToString()) == (tmpArr[0]))
                            {
                                yaobjkvp = tmpArr[1] + "/" + tmpArr2[0] + ":" + tmpArr2[1];
                            }
                            else
                            {
                                yaobjkvp = tmpArr[0] + "/" + tmpArr[1] + "/" + tmpArr2[0] + ":" + tmpArr2[1];
                            }
                        }
                        else
                        {
                            yaobjkvp =yaobjkvp.ToString();
                        }
                        
                        obj[yakvp.Key.ToString()] = yaobjkvp;
                        
                    }
                    lst_querytemp.Add(obj_tmp);
                }

                // total is a double, so the division below is not integer division: 45 records
                // with psize 20 give 2.25, which rounds up to 3 pages.
                total = this.db.Sql(countsql, (string)query.cabinet_id).QuerySingle<double>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // In the result, total holds the page count and count holds the record total, both
                // as text.
                ret.data = new { total = ((int)Math.Ceiling(total / int.Parse(query.psize))).ToString(), count = total.ToString(), pindex = query.pindex, list = lst_querytemp, sql = "" };
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询档案柜目录下文档失败，原因：DMSService.Querygridstyle_CatDocList_where()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Matches the whole text against pattern, ignoring case; a null text is tested as an empty
        /// string.
        /// </summary>
        private static bool IsSafeSqlPart(string text, string pattern)
        {
            return Regex.IsMatch(text ?? "", pattern, RegexOptions.IgnoreCase);
        }
    }
}
