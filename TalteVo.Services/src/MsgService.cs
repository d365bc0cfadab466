/*
 * Reads and changes the current session user's message rows in dbo.OI_SYS_MSG through FluentData,
 * and returns every result as a Ret with a code, a message text and data. Each query filters on
 * UserSession.CurrentInfo.User.ID as the receiver, so only rows addressed to that user are listed,
 * marked or deleted. Reader_MsgInfo is the shared row mapper for both list queries. PreRead relays
 * a message through the Mobox web service and, on success, calls SetRead for the same row. No
 * method throws: every exception is caught and turned into an error code with the exception text
 * appended.
 */
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FluentData;
using TalteVo.Services.MobForm;

namespace TalteVo.Services
{
    /// <summary>
    /// 消息服务类
    /// </summary>
    public class MsgService : DataService<MsgInfo>
    {
        #region 通用消息
        /// <summary>
        /// 得到我的消息列表
        /// </summary>
        /// <param name="state">已读（1）或未读（传空）</param>
        /// <returns></returns>
        public Ret GetMsgList(string state)
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Rows are limited to those received by the current user; when state is empty no
                // state filter is added, so read and unread messages both come back.
                var req = db.Select<MsgInfo>("*").From("dbo.OI_SYS_MSG")
                    .Where("CN_S_RECEIVER_ID=@uid").Parameter("uid", user.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    req = req.AndWhere("CN_N_STATE=@state").Parameter("state", state)
                       .OrderBy("CN_T_SEND desc");
                }
                // Reader_MsgInfo fills each MsgInfo field by field rather than relying on
                // automatic mapping.
                var list = req.QueryMany(Reader_MsgInfo);
                r.code = ResultCode.SUCCESS;
                r.data = list;
                r.msg = "";
            }
            catch (Exception exp)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到消息列表失败(MsgService.GetMsgList())：" + exp.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 得到我的消息列表
        /// </summary>
        /// <param name="state">已读（1）或未读（传空）</param>
        /// <param name="cont">内容</param>
        /// <param name="type">类型</param>
        /// <param name="send">发送日期</param>
        /// <param name="page">页码</param>
        /// <param name="size">每页大小</param>
        /// <param name="sindex">排序的列</param>
        /// <param name="desc">升序或者降序</param>
        /// <returns></returns>
        public Ret GGetMsgList(string state, string cont = "", string type = "", string send = "", int page = 1, int size = 10, string sindex = "CN_T_SEND", string desc = "")
        {
            Ret r = new Ret();
            try
            {
                // sindex is concatenated into the ORDER BY text rather than bound as a parameter,
                // so only letters, digits and underscores are accepted; a value such as "CN_T_SEND
                // desc", or null, falls back to CN_T_SEND.
                if (!Regex.IsMatch(sindex ?? "", "^[A-Za-z0-9_]+$"))
                {
                    sindex = "CN_T_SEND";
                }
                // Direction must be asc or desc in any letter case, otherwise it is blanked; a
                // null desc skips this check and concatenates as empty, so "CN_T_SEND" + " " +
                // null gives "CN_T_SEND ".
                if (desc != null && !desc.Equals("asc", StringComparison.OrdinalIgnoreCase) && !desc.Equals("desc", StringComparison.OrdinalIgnoreCase))
                {
                    desc = "";
                }
                string orderby = sindex + " " + desc;
                UserInfo user = UserSession.CurrentInfo.User;
                ISelectBuilder<MsgInfo> req;
                req = db.Select<MsgInfo>("*").From("dbo.OI_SYS_MSG");
                if (!string.IsNullOrEmpty(state))
                {
                    req = req.AndWhere("CN_N_STATE=@state").Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(cont))
                {
                    req = req.AndWhere("CN_S_CONTENT like @cont").Parameter("cont", "%" + cont + "%");
                }
                if (!string.IsNullOrEmpty(type))
                {
                    req = req.AndWhere("CN_S_MSG_SOURCE=@type").Parameter("type", type);
                }
                // ne_time is declared outside the branch so the count query below can bind the
                // same cutoff; for a send code not in the switch it keeps DateTime's default
                // value, and the "greater than" filter is still added.
                DateTime ne_time = new DateTime();
                if (!string.IsNullOrEmpty(send))
                {
                    DateTime now_time = DateTime.Now;
                    // Each code picks a cutoff relative to now: "ow" is 7 days back, "om" one
                    // month back, and "hy" and "yy" six months back.
                    switch (send)
                    {
                        case "ow":
                            ne_time = now_time.AddDays(-7);
                            break;
                        case "om":
                            ne_time = now_time.AddMonths(-1);
                            break;
                        case "hy":
                            ne_time = now_time.AddMonths(-6);
                            break;
                        case "yy":
                            ne_time = now_time.AddMonths(-6);
                            break;
                        default:
                            break;
                    }
                    // "yy" is the only code that keeps messages sent before the cutoff; every
                    // other code keeps messages sent after it.
                    if (send == "yy")
                    {
                        req = req.AndWhere("CN_T_SEND<@send").Parameter("send", ne_time);
                    }
                    else
                    {
                        req = req.AndWhere("CN_T_SEND>@send").Parameter("send", ne_time);
                    }

                }
                // The receiver filter is always applied, and it is added after the optional ones.
                req = req.AndWhere("CN_S_RECEIVER_ID=@uid").Parameter("uid", user.ID);

                // page is 1-based; for example, page 2 with size 10 asks for rows 11 to 20 in
                // orderby order.
                req = req.Paging(page, size).OrderBy(orderby);
                var list = req.QueryMany(Reader_MsgInfo);
                // The count query repeats the builder's conditions by hand with the same parameter
                // names; any filter added to the builder above must also be added here and bound
                // below, or TotalPages and Records will not match the pages.
                string sql = "select count(*) from dbo.OI_SYS_MSG where CN_S_RECEIVER_ID=@uid " + (!string.IsNullOrEmpty(state) ? " and CN_N_STATE=@state" : "") + (!string.IsNullOrEmpty(cont) ? " and CN_S_CONTENT like @cont" : "") + (!string.IsNullOrEmpty(type) ? " and CN_S_MSG_SOURCE=@type" : "") +
                    (!string.IsNullOrEmpty(send) ? (send == "yy" ? " and CN_T_SEND<@send" : " and CN_T_SEND>@send") : "");
                var countCmd = db.Sql(sql).Parameter("uid", user.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    countCmd = countCmd.Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(cont))
                {
                    countCmd = countCmd.Parameter("cont", "%" + cont + "%");
                }
                if (!string.IsNullOrEmpty(type))
                {
                    countCmd = countCmd.Parameter("type", type);
                }
                if (!string.IsNullOrEmpty(send))
                {
                    countCmd = countCmd.Parameter("send", ne_time);
                }
                // The count is read as a double so the division below is not integer division; for
                // example, 25 rows with size 10 gives 2.5, which rounds up to 3 pages, and 0 rows
                // gives 0 pages.
                double rowCount = countCmd.QuerySingle<double>();
                int pageCount = (int)Math.Ceiling(rowCount / size);
                r.code = ResultCode.SUCCESS;
                // All counts are returned as strings, with the current page of MsgInfo rows under
                // Body.
                r.data = new { TotalPages = pageCount.ToString(), Records = rowCount.ToString(), CurPage = page.ToString(), Body = list };
                r.msg = "";
            }
            catch (Exception exp)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到消息列表失败(MsgService.GetMsgList())：" + exp.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 设置消息已读
        /// </summary>
        /// <param name="id">消息ID</param>
        /// <returns></returns>
        public Ret SetRead(string id)
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Because of the receiver condition, an id that belongs to another user matches no
                // row.
                var res = db.Update("dbo.OI_SYS_MSG").Column("CN_N_STATE", '1')
                    .Where("CN_G_ID", id).Where("CN_S_RECEIVER_ID", user.ID).Execute();
                // Zero affected rows, from an unknown id or one not addressed to this user, is
                // reported as DB_UPDATE_ERROR with an empty msg.
                if (res > 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.DB_UPDATE_ERROR;
                    r.msg = "";
                    r.data = null;
                }
            }
            catch (Exception exp)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "失败(MsgService.SetRead())：" + exp.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="id">消息ID</param>
        /// <returns></returns>
        public Ret DelRead(string id)
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // This uses the same receiver scoping as SetRead: nothing is deleted for another
                // user's message, and that case returns DB_UPDATE_ERROR.
                var res = db.Delete("dbo.OI_SYS_MSG").Where("CN_G_ID", id).Where("CN_S_RECEIVER_ID", user.ID).Execute();
                if (res > 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.DB_UPDATE_ERROR;
                    r.msg = "";
                    r.data = null;
                }
            }
            catch (Exception exp)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "删除失败(MsgService.DelRead())：" + exp.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 预览消息
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public Ret PreRead(string msg)
        {
            Ret r = new Ret();
            try
            {
                // msg is expected to hold at least four '|'-separated parts: the message id first,
                // then three values placed into the Msg_send template; fewer parts or a null msg
                // throw and end in the catch below.
                string[] mData = msg.Split('|');
                UserInfo user = UserSession.CurrentInfo.User;
                // The current user's ID and Name fill the sender slots and again the trailing
                // slots, together with the session id; blanks fill the other positions.
                string data = string.Format(RequestConfig.Msg_send, user.ID, user.Name, mData[1].Trim(), mData[2].Trim(), "", "", mData[3].Trim(), "", "", user.ID, user.Name, user.SessionID);
                OIMoboxWebS.MoboxWebS OIOutBoxS = new OIMoboxWebS.MoboxWebS();
                OIMoboxWebS.COIResponse rt = OIOutBoxS.MsgSend(data);
                // An nErrCode of 0 from the web service means success; any other code is returned
                // together with its result text.
                if (rt.nErrCode == 0)
                {
                    // The Ret from SetRead is not examined, so success is reported even when
                    // marking mData[0] as read changes no row; unlike the other parts, this id is
                    // used untrimmed.
                    SetRead(mData[0]);
                    r.code = ResultCode.SUCCESS;
                    r.msg = rt.pszResult;
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.DB_UPDATE_ERROR;
                    r.msg = "错误码：" + rt.nErrCode + "," + rt.pszResult;
                    r.data = null;
                }
            }
            catch (Exception exp)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "发送失败(MsgService.PreRead())：" + exp.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 设置全部消息已读
        /// </summary>
        /// <param name="id_all">消息ID列表</param>
        /// <returns></returns>
        public Ret SetReadAll(List<string> id_all)
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // One numbered placeholder is built per id; for example, three ids give "@0,@1,@2"
                // and the receiver becomes @3, matching args ordered as the ids followed by the
                // user ID.
                string names = string.Join(",", id_all.Select((id, i) => "@" + i));
                object[] args = id_all.Cast<object>().Concat(new object[] { user.ID }).ToArray();
                // An empty list produces "in ()", which the database rejects, so the catch returns
                // DB_UPDATE_ERROR; the affected row count is not examined, so ids that match
                // nothing still return SUCCESS.
                var res = db.Sql("update dbo.OI_SYS_MSG set CN_N_STATE = 1 where CN_G_ID in (" + names + ") and CN_S_RECEIVER_ID=@" + id_all.Count, args).Execute();
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = null;
            }
            catch (Exception exp)
            {
                r.code = ResultCode.DB_UPDATE_ERROR;
                r.msg = "设置全部已读失败(MsgService.SetReadAll())：" + exp.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 消息输出
        /// </summary>
        /// <param name="msgInfo"></param>
        /// <param name="row"></param>
        private void Reader_MsgInfo(MsgInfo msgInfo, IDataReader row)
        {
            // CN_S_CONTENT_TYPE is never filled here, so it stays null on every listed message;
            // CN_N_STATE is read as a 16-bit value and widened to int.
            msgInfo.CN_G_ID = row.GetString("CN_G_ID");                     //消息ID
            msgInfo.CN_S_CONTENT = row.GetString("CN_S_CONTENT");           //消息内容    
            msgInfo.CN_S_RECEIVER_ID = row.GetString("CN_S_RECEIVER_ID");   //接收人id    
            msgInfo.CN_S_RECEIVER = row.GetString("CN_S_RECEIVER");         //接收人名称  
            msgInfo.CN_S_SENDER = row.GetString("CN_S_SENDER");             //发送人名称  
            msgInfo.CN_S_SENDER_ID = row.GetString("CN_S_SENDER_ID");       //发送人ID    
            msgInfo.CN_T_SEND = row.GetDateTime("CN_T_SEND");                //发送时间    
            // SendStr is formatted with the current thread culture, and a null CN_T_SEND gives an
            // empty string.
            msgInfo.SendStr = msgInfo.CN_T_SEND.ToString();                 //发送时间Str 
            msgInfo.CN_T_OPEN = row.GetDateTime("CN_T_OPEN");                //打开时间    
            msgInfo.CN_N_STATE = row.GetInt16("CN_N_STATE");                //状态        
            msgInfo.CN_S_MSG_SOURCE = row.GetString("CN_S_MSG_SOURCE");     //消息来源    
            msgInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");                 //备注        
            msgInfo.CN_S_DATA = row.GetString("CN_S_DATA");                 //数据        
            msgInfo.CN_C_IM_SENDED = row.GetString("CN_C_IM_SENDED");       //是否发送成功
        }
        #endregion
    }

    /// <summary>
    /// 消息信息类
    /// </summary>
    public class MsgInfo
    {
        public string CN_G_ID;                      //消息ID
        public string CN_S_CONTENT;                 //消息内容
        public string CN_S_CONTENT_TYPE;            //消息内容类型
        public string CN_S_RECEIVER_ID;             //接收人id
        public string CN_S_RECEIVER;                //接收人名称
        public string CN_S_SENDER;                  //发送人名称
        public string CN_S_SENDER_ID;               //发送人ID
        public DateTime? CN_T_SEND;                 //发送时间
        public string SendStr;                      //发送时间Str
        public DateTime? CN_T_OPEN;                 //打开时间
        public int CN_N_STATE;                      //状态
        public string CN_S_MSG_SOURCE;              //消息来源
        public string CN_S_NOTE;                    //备注
        public string CN_S_DATA;                    //数据
        public string CN_C_IM_SENDED;               //是否发送成功
        /// <summary>
        /// _url caches the service base address separately for each MsgInfo instance.
        /// </summary>
        string _url;
        public string url
        {
            get
            {
                // On the first read, a new OrgWebS proxy is created and "OrgWebS.cgi" is removed
                // from its Url, leaving the directory part; because the cache test checks for
                // empty, an empty result is recomputed on every read.
                if (string.IsNullOrEmpty(_url))
                {
                    TalteVo.Services.OrgWebS.OrgWebS OrgWebS = new TalteVo.Services.OrgWebS.OrgWebS();
                    _url = OrgWebS.Url.Replace("OrgWebS.cgi", "");
                }
                return _url;
            }
        }
    }
}
