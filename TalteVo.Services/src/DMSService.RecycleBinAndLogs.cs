/*
 * Provides the document expiry, cabinet recycle-bin, operation-log and view/download-record
 * operations for the current session user. The expiry and recycle-bin methods fill RequestConfig
 * XML templates, add the user's ID, name and session ID, and call the NetDiskWebS service. They
 * judge the result either by an ErrCode node or by the nErrCode and pszResult pair of a
 * COIResponse. The log and view/download methods query the database directly through the
 * FluentData context db. They add optional filters and paging, then run a second count query with
 * the same conditions to work out page totals. Each method catches its own exceptions and reports
 * them through Ret.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using FluentData;
using TalteVo.Core;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 文档

        /// <summary>
        /// 设置文档失效日期
        /// </summary>
        public Ret SetExpireDate(string[] id_arr, string exp)
        {
            Ret ret = new Ret();
            try
            {
                // An empty array is rejected here. A null array throws inside the try block and is
                // reported as UNKNOWN.
                if (id_arr.Length < 1)
                {
                    ret.code = ResultCode.PARAM_REQUEST_ERROR;
                    ret.msg = "设置文档失效日期，原因：文档ID为空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                string docs = string.Empty;
                // Each entry must look like "A|B". A goes into the first slot of the per-document
                // template and B into the second, and the fragments are joined in input order. An
                // entry without '|' makes index 1 fail, which ends the whole call as UNKNOWN.
                foreach (string id in id_arr)
                {
                    string temp = RequestConfig.DMS_Doc_SetExpireDate_Doc;
                    string did = id.Split('|')[0];
                    docs += string.Format(temp, did, id.Split('|')[1]);
                }
                // One exp value applies to every document in the batch, and the document fragments
                // go into a single request.
                string req = string.Format(RequestConfig.DMS_Doc_SetExpireDate, exp, docs, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                string res = webser.DMSDocSetExpireDate(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "";
                    ret.data = null;
                    return ret;
                }
                // Only ErrCode "0" counts as success, and a success carries no data.
                string message = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (message == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "设置文档失效日期，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + message;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置文档失效日期，原因：DMSService.SetExpireDate()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        #endregion

        #region 回收站操作，回收站与文档相关
        //得到回收站文件数
        public Ret RecycleBinDocCount(string cabid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Reuses the recycle-bin list request with fixed arguments and keeps only the
                // Records value from the Body of the reply.
                string req = string.Format(RequestConfig.DMS_RecycleBin_GetList, "", "1", cabid, "", "", "", "", "", "100", "0", user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = webser.DMSCabinetRecycleBinGetList(req);
                if (res.nErrCode == 0)
                {
                    // A null result or an unloadable reply both count as success with zero. In
                    // those cases count is the int 0, while the normal path below returns the
                    // Records text as a string.
                    if (res.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = new { count = 0 };
                        return ret;
                    }
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = new { count = 0 };
                        return ret;
                    }

                    string counts = XmlFun.selectNodeValue(doc, "//Body/Records");

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = new { count = counts };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On a service error, pszResult is used as the reason text, next to nErrCode.
                    ret.msg = "获取回收站文档数失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取回收站文档数失败，原因：DMSService.RecycleBinDocCount()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        //得到所有的
        public Ret RecycleBinDocList(string cabid, string t, string querycont, string querymode, string count, string sessionid, string size, string order, string start, string end)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The arguments fill the template in this order: sessionid, count, cabid,
                // querycont, querymode, start, end, order, size, "0", then the user's ID, name and
                // session ID. t is not sent, and it only picks the icon size below.
                string req = string.Format(RequestConfig.DMS_RecycleBin_GetList, sessionid, count, cabid, querycont, querymode, start, end, order, size, "0", user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = webser.DMSCabinetRecycleBinGetList(req);
                if (res.nErrCode == 0)
                {
                    // A null or unloadable result is reported as success with null data, the same
                    // as an empty bin with no reply.
                    if (res.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    // The paging values are read from Body children, and SessionID is read from
                    // its first occurrence anywhere in the reply.
                    string sessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    string totalPages = XmlFun.selectNodeValue(doc, "//Body/TotalPages");
                    string curPage = XmlFun.selectNodeValue(doc, "//Body/CurPage");
                    string records = XmlFun.selectNodeValue(doc, "//Body/Records");
                    string pageSize = XmlFun.selectNodeValue(doc, "//Body/PageSize");
                    List<RBDocInfo> docList = new List<RBDocInfo>();
                    XmlNodeList xnList = doc.SelectNodes("//DocList/Doc");
                    if (xnList != null)
                    {
                        foreach (XmlNode nd in xnList)
                        {
                            RBDocInfo d = new RBDocInfo();
                            XmlElement xe = nd as XmlElement;
                            d.ID = XmlFun.selectAttributValue(xe, "ID");
                            d.FileType = XmlFun.selectAttributValue(xe, "FileType");
                            // t picks the icon size: "1" gives 16, "2" gives 48, and any other
                            // value, including null, gives 32.
                            if (t == "1")
                            {
                                d.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(d.FileType, "16");
                            }
                            else if (t == "2")
                            {
                                d.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(d.FileType, "48");
                            }
                            else
                            {
                                d.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(d.FileType, "32");
                            }
                            d.Code = XmlFun.selectAttributValue(xe, "Code");
                            d.DTCreate = XmlFun.selectAttributValue(xe, "DTCreate");
                            d.FileTime = XmlFun.selectAttributValue(xe, "FileTime");
                            d.FileID = XmlFun.selectAttributValue(xe, "FileID");
                            d.FileName = XmlFun.selectNodeValue(xe, "FileName");
                            d.Name = XmlFun.selectNodeValue(xe, "Name");
                            d.FileSize = XmlFun.selectAttributValue(xe, "FileSize");
                            // Sizes up to 2047 bytes keep their raw number with no unit, because
                            // 1536 / 1024 is 1 in integer division. For 3072, sl is 300, which
                            // gives "3 KB". For 5242880, sl1 is 5120, which passes the MB check,
                            // and sl becomes 500, which gives "5 MB". A non-numeric size throws
                            // and fails the whole list.
                            if ((Convert.ToInt64(d.FileSize) / 1024) > 1)
                            {
                                Int64 sl = (Convert.ToInt64(d.FileSize) * 100 / 1024);
                                double sl1 = sl / 100d;
                                d.FileSize = sl1 + " KB";
                                if ((sl1 / 1024) > 1)
                                {
                                    sl /= 1024;
                                    double sl2 = sl / 100d;
                                    d.FileSize = sl2 + " MB";
                                }
                            }
                            d.FileServer = XmlFun.selectAttributValue(xe, "FileServer");
                            d.Note = XmlFun.selectNodeValue(xe, "Note");
                            d.DeleteBy = XmlFun.selectAttributValue(xe, "DeleteBy");
                            d.DeleteByName = XmlFun.selectAttributValue(xe, "DeleteByName");
                            d.DeleteTime = XmlFun.selectAttributValue(xe, "DeleteTime");
                            docList.Add(d);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // docarrys is null rather than an empty list when the reply has no Doc
                    // elements. Note that the page-count key is named TotalPage.
                    ret.data = new { SessionID = sessionID, TotalPage = totalPages, CurPage = curPage, Records = records, PageSize = pageSize, docarrys = docList.Count > 0 ? docList : null };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取回收站文档列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取回收站文档列表失败，原因：DMSService.RecycleBinDocList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret RecycleBinDocList2(string cabid,  string querycont, string querymode, string count, string sessionid, string size, string order)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Uses the same template as RecycleBinDocList, with start and end left empty.
                string req = string.Format(RequestConfig.DMS_RecycleBin_GetList, sessionid,  count, cabid,  querycont, querymode, "", "",  order, size, "0", user.ID, user.Name, user.SessionID);

                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = webser.DMSCabinetRecycleBinGetList(req);
                if (res.nErrCode == 0)
                {
                    if (res.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    // The paging values are read from the first matching node anywhere in the
                    // reply and not only under Body.
                    ResultInfo ar = new ResultInfo();
                    ar.Records = XmlFun.selectNodeValue(doc, "//Records");
                    ar.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    ar.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    ar.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    ar.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");

                    ar.Body = new List<RBDocInfo>();
                    XmlNodeList xnList = doc.SelectNodes("//DocList/Doc");
                    if (xnList != null)
                    {
                        foreach (XmlNode nd in xnList)
                        {
                            // Only IDs, name, file server, note and deletion details are mapped.
                            // Type, size, code and time fields stay unset.
                            RBDocInfo d = new RBDocInfo();
                            XmlElement xe = nd as XmlElement;
                            d.ID = XmlFun.selectAttributValue(xe, "ID");
                            d.FileID = XmlFun.selectAttributValue(xe, "FileID");
                            d.Name = XmlFun.selectNodeValue(xe, "Name");
                            d.FileServer = XmlFun.selectAttributValue(xe, "FileServer");
                            d.Note = XmlFun.selectNodeValue(xe, "Note");
                            d.DeleteByName = XmlFun.selectAttributValue(xe, "DeleteByName");
                            d.DeleteTime = XmlFun.selectAttributValue(xe, "DeleteTime");

                            ar.Body.Add(d);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ar;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取回收站文档列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取回收站文档列表失败，原因：DMSService.RecycleBinDocList2()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        //回收站还原
        public Ret RecycleBinDocRestore(string cabid, string docid, string catid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The cabinet, document and catalog IDs go through EscapeXml before they are
                // inserted. A success depends only on nErrCode, and pszResult is ignored then.
                string req = string.Format(RequestConfig.DMS_RecycleBin_Restore, EscapeXml(cabid), EscapeXml(docid), EscapeXml(catid), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = webser.DMSCabinetRecycleBinRestore(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "还原回收站文档失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "还原回收站文档失败，原因：DMSService.RecycleBinDocRestore()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        //回收站删除
        public Ret RecycleBinDocDelete(string cabid, string docid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Deletes a single document from the bin. The cabinet and document IDs are
                // escaped, and the result is judged only by nErrCode.
                string req = string.Format(RequestConfig.DMS_RecycleBin_Delete, EscapeXml(cabid), EscapeXml(docid), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = webser.DMSCabinetRecycleBinDelete(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除回收站文档失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除回收站文档失败，原因：DMSService.RecycleBinDocDelete()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        //回收站清空
        public Ret RecycleBinDocClean(string cabid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Empties the whole bin of one cabinet in a single service call, with the cabinet
                // ID escaped.
                string req = string.Format(RequestConfig.DMS_RecycleBin_Clean, EscapeXml(cabid), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webser = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = webser.DMSCabinetRecycleBinClean(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "清空回收站失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "清空回收站失败，原因：DMSService.RecycleBinDocClean()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }


        #endregion 回收站操作，回收站与文档相关

        #region 日志

        public Ret GetLogList(string cabinet_id, string type_val, string personnel_val, string doc_name, string time_val, int page = 1, int size = 10,  string sindex = "CN_T_OPERATING", string desc = " ")
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到日志失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // This base condition is shared by the page query and the count query. The cabinet
                // ID is always passed as @cabinet_id.
                string sqlwhere = "  CN_N_CONT_TYPE = 2 and CN_G_CONT_ID = @cabinet_id";


                // The default arguments give "CN_T_OPERATING  ", which is the column with a blank
                // direction, so the database's default ascending order applies.
                string order = sindex + " " + desc;
                var query = db.Select<SysLogInfo>("*").From("OI_SYS_LOG").Where(sqlwhere).Parameter("cabinet_id", cabinet_id);

                if (!String.IsNullOrEmpty(type_val))
                {
                    query = query.AndWhere("CN_S_OPERATE_TYPE = @type_val").Parameter("type_val", type_val);
                }

                if (!String.IsNullOrEmpty(personnel_val))
                {
                    query = query.AndWhere("CN_S_OPERATOR_ID =@personnel_val").Parameter("personnel_val", personnel_val);
                }

                if (!String.IsNullOrEmpty(doc_name))
                {
                    // The document name is matched as a substring, so "plan" is bound as "%plan%".
                    query = query.AndWhere("CN_S_OBJ_NAME  like @doc_name").Parameter("doc_name", "%" + doc_name + "%");
                }
                // begintime is computed once and reused in the count query, so both queries
                // compare against the same cutoff text.
                DateTime begintime = new DateTime();
                if (!String.IsNullOrEmpty(time_val))
                {
                    DateTime now = DateTime.Now;
                    // "ow" sets the cutoff 7 days before now and "om" sets it one month before
                    // now. The cutoff is written into the condition as a quoted "yyyy-MM-dd HH:mm"
                    // literal.
                    switch (time_val)
                    {
                        case "ow":
                            begintime = now.AddDays(-7);
                            break;
                        case "om":
                            begintime = now.AddMonths(-1);
                            break;
                    }
                    if (time_val == "ow" || time_val == "om")
                    {
                        query = query.AndWhere("CN_T_OPERATING>'" + begintime.ToString("yyyy-MM-dd HH:mm") + "'");
                    }
                    else
                    {
                        query = query.AndWhere(time_val);
                    }
                }



                // Paging takes the page number and page size given by the caller, so the defaults
                // return the first 10 rows in the chosen order.
                query = query.Paging(page, size).OrderBy(order);

                var list = query.QueryMany<SysLogInfo>((o, d) => SysLogInfo.frif(o, d));

                // The count statement rebuilds the same conditions as SQL text, and it must mirror
                // the AndWhere calls above, or Records and TotalPages will not match the listed
                // rows. Parameters are added below only for the filters that are present, because
                // a statement only refers to the filters it uses.
                var countQuery = db.Sql("select count(*) from dbo.OI_SYS_LOG  where " + sqlwhere +
                                      (String.IsNullOrEmpty(type_val)
                                           ? ""
                                           : " and CN_S_OPERATE_TYPE = @type_val") +
                                      (String.IsNullOrEmpty(personnel_val)
                                           ? ""
                                           : " and CN_S_OPERATOR_ID =@personnel_val") +
                                      (String.IsNullOrEmpty(doc_name)
                                           ? ""
                                           : " and CN_S_OBJ_NAME like @doc_name") +
                                      (String.IsNullOrEmpty(time_val)
                                           ? ""
                                           : (time_val == "ow" || time_val == "om"
                                                  ? " and CN_T_OPERATING>'" + begintime.ToString("yyyy-MM-dd HH:mm") +
                                                    "'"
                                                  : " and " + time_val))).Parameter("cabinet_id", cabinet_id);
                if (!String.IsNullOrEmpty(type_val))
                {
                    countQuery = countQuery.Parameter("type_val", type_val);
                }
                if (!String.IsNullOrEmpty(personnel_val))
                {
                    countQuery = countQuery.Parameter("personnel_val", personnel_val);
                }
                if (!String.IsNullOrEmpty(doc_name))
                {
                    countQuery = countQuery.Parameter("doc_name", "%" + doc_name + "%");
                }
                double count = countQuery.QuerySingle<double>(null);

                // For example, 23 records with size 10 gives 2.3, which rounds up to 3 pages, and
                // 0 records gives 0 pages.
                int pageCount = (int)Math.Ceiling((double)(count / size));

                ret.code = ResultCode.SUCCESS;
                ret.data = new { TotalPages = pageCount.ToString(), Records = count.ToString(), CurPage = page.ToString(), Body = list };
                ret.msg = "";

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到日志列表失败(DmsService.GetLogList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Applies the same filters as GetLogList but with no paging and no count query, and
        /// returns every matching row as the data list.
        /// </summary>
        public Ret GetLogListex(string cabinet_id, string type_val, string personnel_val, string doc_name, string time_val, string sindex = "CN_T_OPERATING", string desc = " ")
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到日志失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                string sqlwhere = "  CN_N_CONT_TYPE = 2 and CN_G_CONT_ID = @cabinet_id";


                string order = sindex + " " + desc;
                var query = db.Select<SysLogInfo>("*").From("OI_SYS_LOG").Where(sqlwhere).Parameter("cabinet_id", cabinet_id);

                if (!String.IsNullOrEmpty(type_val))
                {
                    query = query.AndWhere("CN_S_OPERATE_TYPE = @type_val").Parameter("type_val", type_val);
                }

                if (!String.IsNullOrEmpty(personnel_val))
                {
                    query = query.AndWhere("CN_S_OPERATOR_ID =@personnel_val").Parameter("personnel_val", personnel_val);
                }

                if (!String.IsNullOrEmpty(doc_name))
                {
                    query = query.AndWhere("CN_S_OBJ_NAME  like @doc_name").Parameter("doc_name", "%" + doc_name + "%");
                }
                DateTime begintime = new DateTime();
                if (!String.IsNullOrEmpty(time_val))
                {
                    DateTime now = DateTime.Now;
                    switch (time_val)
                    {
                        case "ow":
                            begintime = now.AddDays(-7);
                            break;
                        case "om":
                            begintime = now.AddMonths(-1);
                            break;
                    }
                    if (time_val == "ow" || time_val == "om")
                    {
                        query = query.AndWhere("CN_T_OPERATING>'" + begintime.ToString("yyyy-MM-dd HH:mm") + "'");
                    }
                    else
                    {
                        query = query.AndWhere(time_val);
                    }
                }



                // Without Paging, every matching log row is loaded at once.
                query = query.OrderBy(order);

                var list = query.QueryMany<SysLogInfo>((o, d) => SysLogInfo.frif(o, d));

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到日志列表失败(DmsService.GetLogListex())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        public Ret Getoperator_list(string cabinet_id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到日志操作者人员失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // The Group By is placed in the where text, so the query returns each distinct
                // operator name and ID pair for the cabinet. Unlike the log lists, it does not
                // filter on CN_N_CONT_TYPE.
                string sqlwhere = " CN_G_CONT_ID=@cabinet_id Group By CN_S_OPERATOR,CN_S_OPERATOR_ID";
                var query = db.Select<Sys_Log_Operaror>("CN_S_OPERATOR,CN_S_OPERATOR_ID").From("OI_SYS_LOG").Where(sqlwhere).Parameter("cabinet_id", cabinet_id);
                var list = query.QueryMany<Sys_Log_Operaror>((o, d) => Sys_Log_Operaror.frif(o, d));

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到日志操作人列表失败(DmsService.Getoperator_list())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 文档浏览下载记录相关

        /// <summary>
        /// Maps one OI_DMS_FILE_DVC row into FileDVInfo, and is used as the row callback in
        /// GetFileDVList.
        /// </summary>
        private void Reader_DVFileInfo(FileDVInfo fileInfo, IDataReader row)
        {
            fileInfo.ID = row.GetString("CN_G_ID");
            fileInfo.ObjID = row.GetString("CN_G_OBJ_ID");
            fileInfo.ClassID = row.GetString("CN_S_CLASS_ID");
            fileInfo.FileName = row.GetString("CN_S_FILE_NAME");
            fileInfo.OpType = row.GetString("CN_S_OP_TYPE");
            fileInfo.FileID = row.GetString("CN_G_FILE_ID");
            fileInfo.FileServer = row.GetString("CN_S_FILE_SVR");
            Int64 fileSize = row.GetInt64("CN_N_FILE_SIZE");
            // Uses the same size formatting as the recycle-bin list. Up to 2047 bytes gives a
            // plain number string, for example 3072 gives "3 KB", and 5242880 gives "5 MB".
            if (fileSize / 1024 > 1)
            {
                Int64 sl = (fileSize * 100 / 1024);
                double sl1 = sl / 100d;
                fileInfo.FileSize = sl1 + " KB";
                if ((sl1 / 1024) > 1)
                {
                    sl /= 1024;
                    double sl2 = sl / 100d;
                    fileInfo.FileSize = sl2 + " MB";
                }
            }
            else
            {
                fileInfo.FileSize = fileSize.ToString();
            }
            fileInfo.SrcFrom = row.GetString("CN_S_FROM");
            fileInfo.Status = row.GetString("CN_S_STATUS");
            fileInfo.OwnerID = row.GetString("CN_S_OWNER_ID");
            fileInfo.DataType = row.GetInt16("CN_N_DATA_TYPE");
            fileInfo.nLimitType = row.GetInt16("CN_N_LIMIT");
            fileInfo.nMaxNum = row.GetInt32("CN_N_MAX_NUM");
            fileInfo.nNum = row.GetInt32("CN_N_NUM");
            DateTime t = row.GetDateTime("CN_T_VALID");
            fileInfo.dateValid = t;
            // dateValid keeps the full value, while dtValid drops the year when it matches the
            // current year, giving "MM-dd HH:mm" instead of "yyyy-MM-dd HH:mm".
            fileInfo.dtValid = row.GetDateTime("CN_T_VALID").Year == DateTime.Now.Year
                                    ? t.ToString("MM-dd HH:mm")
                                    : t.ToString("yyyy-MM-dd HH:mm");
        }

        public Ret GetFileDVList(string sqlwhere = "", int page = 1, int size = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                var query = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC");
                string order = sindex + " " + desc;
                string qw = "";
                // Rows are always limited to those owned by the current user. An extra condition
                // is joined after the owner check, and qw repeats the same where clause for the
                // count query.
                if (!String.IsNullOrEmpty(sqlwhere))
                {
                    qw = " where CN_S_OWNER_ID='" + user.ID + "' and " + sqlwhere;
                    query = query.Where("CN_S_OWNER_ID='" + user.ID + "' and " + sqlwhere);
                }
                else
                {
                    // With no extra condition, the page query binds the owner ID as @ownerid,
                    // while the count query gets it as a quoted literal in qw.
                    query = query.Where("CN_S_OWNER_ID=@ownerid").Parameter("ownerid", user.ID);
                    qw = " where CN_S_OWNER_ID='" + user.ID + "'";
                }

                query = query.Paging(page, size).OrderBy(order);

                var list = query.QueryMany<FileDVInfo>((f, d) => Reader_DVFileInfo(f, d));

                double count = db.Sql("select count(*) from OI_DMS_FILE_DVC " + qw).QuerySingle<double>(null);
                // For example, 11 records with size 10 gives 2 pages, and CurPage echoes the
                // requested page number.
                int pageCount = (int)Math.Ceiling((double)(count / size));

                ret.code = ResultCode.SUCCESS;
                ret.data = new { TotalPages = pageCount.ToString(), Records = count.ToString(), CurPage = page.ToString(), Body = list };
                ret.msg = "";

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到文档浏览下载列表失败，原因：DMSService.GetFileDVList()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
