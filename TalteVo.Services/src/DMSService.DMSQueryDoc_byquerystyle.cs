/*
 * Runs a paged document search over active document versions joined to their cabinets, returning
 * caller-chosen columns as string-valued rows plus page and row totals. The dynamic query supplies
 * fileds, an optional kw, sindex and sord, and psize and pindex; text that is spliced into SQL is
 * pattern-checked first, while the keyword is bound as a parameter. A select query and a count
 * query run against the same tables, and their results are packed into one Ret.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using FluentData;
using System.Linq;
using System.Timers;
using System.Dynamic;
using System.Drawing.Imaging;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.Util;
using NPOI.XWPF.UserModel;
using System.Security.Cryptography.X509Certificates;

namespace TalteVo.Services
{
    public partial class DMSService:DataService<CabinetInfo>
    {
        public Ret DMSQueryDoc_byquerystyle(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //判断传入参数是否完整
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // fileds is concatenated straight into the select list, so it must be present.
                if (string.IsNullOrEmpty(query.fileds))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.fileds空";
                    ret.data = null;
                    return ret;
                }

                string fileds = query.fileds;
                // Each item is an optional prefix ending in a dot, then a column or *, then an
                // optional alias with or without AS; square brackets are allowed, so
                // "doc.CN_S_NAME as name, cab.*" matches.
                string filedItem = @"\s*(\[?\w+\]?\.)?(\*|\[?\w+\]?)(\s+(as\s+)?\[?\w+\]?)?\s*";
                if (!Regex.IsMatch(fileds, "^" + filedItem + "(," + filedItem + ")*$", RegexOptions.IgnoreCase))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.fileds格式错误";
                    ret.data = null;
                    return ret;
                }

                string sindex = query.sindex;
                // An invalid sort column is dropped rather than rejected, which falls back to
                // sorting on create time.
                if (!string.IsNullOrEmpty(sindex) && !Regex.IsMatch(sindex, "^[A-Za-z0-9_]+$"))
                {
                    sindex = null;
                }
                string sord = query.sord;
                // An unrecognised direction becomes empty, so the database's default ascending
                // order applies.
                if (!string.IsNullOrEmpty(sord) && !Regex.IsMatch(sord.Trim(), "^(?i)(asc|desc)$"))
                {
                    sord = "";
                }

                string SortSql;
                if (!string.IsNullOrEmpty(sindex))
                {
                    // CN_CABINETNAME gets no doc. prefix, so it must resolve from the selected
                    // fields or the joined cabinet table.
                    if (sindex != "CN_CABINETNAME")
                    {
                        SortSql = "doc." + sindex + " " + sord;
                    }
                    else
                    {
                        SortSql = sindex + " " + sord;
                    }
                }
                else
                {
                    SortSql = "doc.CN_T_CREATE " + sord;
                }
                // The paging subquery reads only OI_DMS_DOC, so it cannot order by CN_CABINETNAME
                // and uses this instead.
                string DefaultSortSql = "doc.CN_T_CREATE " + sord;

                string CountSql = "select count(*) from OI_DMS_DOC doc INNER JOIN OI_DMS_CABINET cab ON doc.CN_S_CABINET_ID=cab.CN_S_ID ";
                string nameSql = "";
                string kwLike = null;

                if (!string.IsNullOrEmpty(query.kw))
                {
                    // The % wrapping gives a contains-match; the value reaches SQL only through
                    // @kw.
                    kwLike = "%" + (string)query.kw + "%";
                    nameSql = "where doc.CN_C_ACTIVE_VER = 'Y' and (doc.CN_S_NAME LIKE @kw or doc.CN_S_NAME LIKE @kw or doc.CN_S_DESC LIKE @kw or doc.CN_S_TAGS_NAME LIKE @kw or doc.CN_S_DOC_CODE LIKE @kw or doc.CN_S_NOTE LIKE @kw)";
                }
                CountSql += nameSql == "" ? "where doc.CN_C_ACTIVE_VER = 'Y'" : nameSql;
                // Paging works by exclusion: the subquery takes the first (pindex-1)*psize IDs in
                // sort order, and the outer query takes the top psize rows not among them. For
                // pindex 3 and psize 10, 20 IDs are skipped and rows 21–30 come back. A
                // non-numeric psize or pindex throws here and is caught below.
                string SelectSql = "select top " + int.Parse(query.psize) + " " + fileds + " FROM OI_DMS_DOC doc INNER JOIN OI_DMS_CABINET cab ON doc.CN_S_CABINET_ID=cab.CN_S_ID  where doc.CN_C_ACTIVE_VER = 'Y' and " +
                    (kwLike != null ? "(doc.CN_S_NAME LIKE @kw or doc.CN_S_DESC LIKE @kw or doc.CN_S_TAGS_NAME LIKE @kw or doc.CN_S_DOC_CODE LIKE @kw or doc.CN_S_NOTE LIKE @kw) and" : "") +
                    " doc.CN_S_ID not in (select top " + (((int.Parse(query.pindex) - 1) * (int.Parse(query.psize))).ToString()) + " doc.CN_S_ID from OI_DMS_DOC doc " +
                    nameSql + " order by " + (sindex == "CN_CABINETNAME" ? DefaultSortSql : SortSql) + ") order by " + SortSql;
                var selectCmd = base.db.Sql(SelectSql);
                if (kwLike != null)
                {
                    // @kw is bound only when a keyword exists, because only then does either SQL
                    // text reference it.
                    selectCmd = selectCmd.Parameter("kw", kwLike);
                }
                var result = selectCmd.QueryMany<dynamic>();
                // An empty result is returned unchanged.
                var result2 = result;
                if (result.Count > 0)
                {
                    result2 = new List<dynamic>();
                    for (int i = 0; i < result.Count; i++)
                    {
                        dynamic scm = new ExpandoObject();
                        IDictionary<String, Object> ex = result[i];
                        IDictionary<String, Object> ex1 = scm;
                        foreach (var item in ex)
                        {
                            // A null column value is kept as null.
                            var scm1 = item.Value;
                            // Dates are cut by splitting their text, e.g. "Y/5/7 14:30:00" gives
                            // ["Y","5","7 14:30:00"] and then ["7 14","30","00"], so seconds drop
                            // and the result is "5/7 14:30" when Y is the current year, or "Y/5/7
                            // 14:30" otherwise. This relies on ToString producing slashes and
                            // colons in that order.
                            if (scm1 != null && scm1.GetType().FullName == "System.DateTime")
                            {
                                scm1 = scm1.ToString();
                                string[] scm2 = scm1.ToString().Split('/');
                                string[] scm3 = scm2[2].ToString().Split(':');
                                if ((DateTime.Now.Year.ToString() == scm2[0]))
                                {
                                    scm1 = scm2[1] + "/" + scm3[0] + ":" + scm3[1];
                                }
                                else
                                {
                                    scm1 = scm2[0] + "/" + scm2[1] + "/" + scm3[0] + ":" + scm3[1];
                                }
                            }
                            else if (scm1 != null)
                                scm1 = scm1.ToString();

                            // Keys are copied unchanged, so aliases from fileds become the row's
                            // property names.
                            ex1[item.Key.ToString()] = scm1;
                        }
                        result2.Add(scm);
                    }
                }
                var countCmd = base.db.Sql(CountSql);
                if (kwLike != null)
                {
                    countCmd = countCmd.Parameter("kw", kwLike);
                }
                // The count query joins the cabinet and counts only active versions, like the
                // select.
                var result1 = countCmd.QuerySingle<double>();
                var ps2 = int.Parse(query.psize);
                // For 45 rows and psize 10, 45/10 = 4.5 rounds up to 5 pages.
                var count = (int)Math.Ceiling(result1 / ps2);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // count holds the page count and total the matching row count, both as strings.
                ret.data = new { count = count.ToString(), total = result1.ToString(), current = query.pindex, data = result2, sql = "" };
            }
            catch (Exception ex)
            {
                // Any failure, whether parsing or SQL, is reported with the exception message
                // under UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文档查询失败，原因：DMSService.DMSQueryDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

    }
}
