/*
 * Reads paper sign-in issuing records from the OI_ISSUING_SIGNIN_PAPER table for the current
 * session user and wraps the outcome in a Ret. Both query methods take the user from UserSession
 * and turn the receivetype text into a receiver filter. Each row then goes through
 * Reader_PaperInfo into a PaperInfo. GetIssuingList returns the whole filtered list sorted by
 * display name. GGetIssuingList adds a caller condition, paging and sorting, then runs a count
 * query whose WHERE text is built alongside the builder so the page totals describe the same rows.
 * Exceptions never escape: they become a DB_SELECT_ERROR Ret with null data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TalteVo.Core;
using FluentData;
using TalteVo;

namespace TalteVo.Services
{

	/// <summary>
	/// Issuing-record service; both queries run through this.db and map rows with the private
	/// reader at the end of the class.
	/// </summary>
	public class PaperService : TalteVo.Core.DataService<PaperInfo>
	{
        public Ret GetIssuingList(string state,string receivetype)
        {
            Ret ret = new Ret();
            try
            {
                // Reading the session is inside the try, so any exception it throws is reported as
                // a select error instead of escaping.
                UserInfo u = UserSession.CurrentInfo.User;
                ISelectBuilder<PaperInfo> pb;
                pb = this.db.Select<PaperInfo>("*").From("dbo.OI_ISSUING_SIGNIN_PAPER");
                // Both branches build the same receiver filters and differ only in whether
                // CN_N_STATE=@state comes first, so a change to one receiver case must be repeated
                // in the other branch.
                if (!string.IsNullOrEmpty(state))
                {
                    if (receivetype == "本人")
                    {
                        pb = pb.Where("CN_N_STATE=@state")
                            .Parameter("state", state)
                            .AndWhere("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.ID)
                            .AndWhere("CN_N_RECEIVER_TYPE=0").OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                    else if (receivetype == "本部门")
                    {
                        pb = pb.Where("CN_N_STATE=@state")
                            .Parameter("state", state)
                            .AndWhere("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.DeptID)
                            .AndWhere("CN_N_RECEIVER_TYPE=1").OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                    else if (receivetype == "本单位")
                    {
                        // The unit scope uses receiver type 1, the same as the department scope;
                        // only the ID passed (UnitID) differs.
                        pb = pb.Where("CN_N_STATE=@state")
                            .Parameter("state", state)
                            .AndWhere("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.UnitID)
                            .AndWhere("CN_N_RECEIVER_TYPE=1").OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                    else
                    {
                        // An unrecognised or null receivetype still filters by state but not by
                        // receiver.
                        pb = pb.Where("CN_N_STATE=@state")
                            .Parameter("state", state).OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                }
                else
                {
                    if (receivetype == "本人")
                    {
                        pb = pb.Where("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.ID)
                            .AndWhere("CN_N_RECEIVER_TYPE=0").OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                    else if (receivetype == "本部门")
                    {
                        pb = pb
                            .Where("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.DeptID)
                            .AndWhere("CN_N_RECEIVER_TYPE=1").OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                    else if (receivetype == "本单位")
                    {
                        pb = pb
                            .Where("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.UnitID)
                            .AndWhere("CN_N_RECEIVER_TYPE=1").OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                    else
                    {
                        pb = pb.OrderBy("CN_S_DISPLAY_NAME desc");
                    }
                }
                // QueryMany runs the built statement and calls Reader_PaperInfo once per row to
                // fill each new PaperInfo.
                List<PaperInfo> list = pb.QueryMany(this.Reader_PaperInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }catch(Exception ex)
            {
                // Callers must check code before using data, because data is null here and msg
                // holds the method name plus the exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到纸质签名发放列表失败(PaperService.GetIssuingList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Paged variant. The sqlwhere text is placed first in the WHERE clause, ahead of the same
        /// state and receiver filters as GetIssuingList. Data is an anonymous object holding
        /// TotalPages, Records and CurPage (all strings) and the page rows in Body.
        /// </summary>
        public Ret GGetIssuingList(string state,string receivetype, string sqlwhere="", int page = 1, int size = 10,string sindex = "CN_T_SEND",string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                ISelectBuilder<PaperInfo> pb;
                // Sort text is the column, a space, then desc. The defaults give "CN_T_SEND ",
                // which sorts ascending; desc "desc" gives "CN_T_SEND desc".
                string idx=sindex+" "+desc;
                // wherestr repeats every condition added to pb as SQL text for the count query. It
                // must stay in step with the builder, or TotalPages and Records will count a
                // different set of rows than Body holds.
                string wherestr = "";

                pb = this.db.Select<PaperInfo>("*").From("OI_ISSUING_SIGNIN_PAPER");
                // A caller condition opens the WHERE clause, so the state and receiver filters
                // after it are appended with and.
                if (!string.IsNullOrEmpty(sqlwhere)){
                    wherestr =" where "+ sqlwhere;
                    pb = pb.Where(sqlwhere);
                    if (!string.IsNullOrEmpty(state))
                    {
                        wherestr = wherestr + " and CN_N_STATE=@state";
                        pb = pb.AndWhere("CN_N_STATE=@state")
                            .Parameter("state", state);

                    }
                    if (receivetype == "本人")
                    {
                        // In the count text the receiver ID is written inline between quotes
                        // instead of as @uid, so only @state has to be bound later.
                        wherestr = wherestr + " and CN_S_RECEIVER_ID='"+u.ID+"'"+" and CN_N_RECEIVER_TYPE=0";
                        pb = pb.AndWhere("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.ID)
                            .AndWhere("CN_N_RECEIVER_TYPE=0");
                    }
                    else if (receivetype == "本部门")
                    {
                        wherestr = wherestr + " and CN_S_RECEIVER_ID='" + u.DeptID + "'" + " and CN_N_RECEIVER_TYPE=1";
                        pb = pb.AndWhere("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.DeptID)
                            .AndWhere("CN_N_RECEIVER_TYPE=1");
                    }
                    else if (receivetype == "本单位")
                    {
                        wherestr = wherestr + " and CN_S_RECEIVER_ID='" + u.UnitID + "'" + " and CN_N_RECEIVER_TYPE=1";
                        pb = pb.AndWhere("CN_S_RECEIVER_ID=@uid")
                            .Parameter("uid", u.UnitID)
                            .AndWhere("CN_N_RECEIVER_TYPE=1");
                    }
                }
                else
                {
                    // Without a caller condition, state (when given) opens the clause and receiver
                    // filters follow. With neither, wherestr stays empty and the count covers the
                    // whole table.
                    if (!string.IsNullOrEmpty(state))
                    {
                        wherestr = " where CN_N_STATE=@state";
                        pb = pb.Where("CN_N_STATE=@state")
                            .Parameter("state", state);
                        if (receivetype == "本人")
                        {
                            wherestr = wherestr + " and CN_S_RECEIVER_ID='"+u.ID+"'" + " and CN_N_RECEIVER_TYPE=0";
                            pb = pb.AndWhere("CN_S_RECEIVER_ID=@uid")
                                .Parameter("uid", u.ID)
                                .AndWhere("CN_N_RECEIVER_TYPE=0");
                        }
                        else if (receivetype == "本部门")
                        {
                            wherestr = wherestr + " and CN_S_RECEIVER_ID='" + u.DeptID + "'" + " and CN_N_RECEIVER_TYPE=1";
                            pb = pb.AndWhere("CN_S_RECEIVER_ID=@uid")
                                .Parameter("uid", u.DeptID)
                                .AndWhere("CN_N_RECEIVER_TYPE=1");
                        }
                        else if (receivetype == "本单位")
                        {
                            wherestr = wherestr + " and CN_S_RECEIVER_ID='" + u.UnitID + "'" + " and CN_N_RECEIVER_TYPE=1";
                            pb = pb.AndWhere("CN_S_RECEIVER_ID=@uid")
                                .Parameter("uid", u.UnitID)
                                .AndWhere("CN_N_RECEIVER_TYPE=1");
                        }
                    }
                    else
                    {
                        if (receivetype == "本人")
                        {
                            wherestr = " where CN_S_RECEIVER_ID='" + u.ID + "'" + " and CN_N_RECEIVER_TYPE=0";
                            pb = pb.Where("CN_S_RECEIVER_ID=@uid")
                                .Parameter("uid", u.ID)
                                .AndWhere("CN_N_RECEIVER_TYPE=0");
                        }
                        else if (receivetype == "本部门")
                        {
                            wherestr = " where CN_S_RECEIVER_ID='" + u.DeptID + "'" + " and CN_N_RECEIVER_TYPE=1";
                            pb = pb
                                .Where("CN_S_RECEIVER_ID=@uid")
                                .Parameter("uid", u.DeptID)
                                .AndWhere("CN_N_RECEIVER_TYPE=1");
                        }
                        else if (receivetype == "本单位")
                        {
                            wherestr = " where CN_S_RECEIVER_ID='" + u.UnitID + "'" + " and CN_N_RECEIVER_TYPE=1";
                            pb = pb
                                .Where("CN_S_RECEIVER_ID=@uid")
                                .Parameter("uid", u.UnitID)
                                .AndWhere("CN_N_RECEIVER_TYPE=1");
                        }
                    }
                }
                // Paging and ordering are applied only after every filter has been added.
                pb = pb.Paging(page, size).OrderBy(idx);
                
                List<PaperInfo> list = pb.QueryMany(this.Reader_PaperInfo);

                // Only @state is a named parameter in the count text. It is bound exactly when
                // state is non-empty, which are the only cases where wherestr contains @state.
                IDbCommand countCmd = db.Sql("select count(*) from OI_ISSUING_SIGNIN_PAPER "+wherestr);
                if (!string.IsNullOrEmpty(state))
                {
                    countCmd.Parameter("state", state);
                }
                double cout = countCmd.QuerySingle<Double>();
                // Pages round up. For example, 23 records with size 10 gives 2.3, whose ceiling is
                // 3; zero records gives 0 pages.
                int count = (int)Math.Ceiling(cout / size);

                ret.code = ResultCode.SUCCESS;
                ret.data = new { TotalPages = count.ToString(), Records = cout.ToString(), CurPage = page.ToString(), Body = list };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到纸质签名发放列表失败(PaperService.GGetIssuingList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 返回对象定义
        /// </summary>
        private void Reader_PaperInfo(PaperInfo paperInfo, IDataReader row)
        {
            // Columns are read by name. CN_T_SEND, which GGetIssuingList sorts on by default, is
            // not copied into the object.
            paperInfo.CN_S_OBJ_ID = row.GetString("CN_S_OBJ_ID");
            paperInfo.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            paperInfo.CN_G_VID = row.GetString("CN_G_VID");
            // Receiver type and state are read as 16-bit values and widened into the int fields.
            paperInfo.CN_N_RECEIVER_TYPE = row.GetInt16("CN_N_RECEIVER_TYPE");
            paperInfo.CN_S_RECEIVER_ID = row.GetString("CN_S_RECEIVER_ID");
            paperInfo.CN_S_RECEIVER_NAME = row.GetString("CN_S_RECEIVER_NAME");
            paperInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            paperInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            paperInfo.CN_N_STATE = row.GetInt16("CN_N_STATE");
            paperInfo.CN_N_NUM = row.GetInt32("CN_N_NUM");
            paperInfo.CN_N_RECOVER = row.GetInt32("CN_N_RECOVER");

        }
    }
    /// <summary>
    /// Row holder for one issuing record, filled by Reader_PaperInfo and returned as Ret.data or as
    /// Body.
    /// </summary>
    public class PaperInfo
    {
        public string CN_S_OBJ_ID;
        public string CN_S_DISPLAY_NAME;
        public string CN_G_VID;
        /// <summary>
        /// In the queries above, 0 pairs with a user ID receiver and 1 with a department or unit
        /// ID.
        /// </summary>
        public int CN_N_RECEIVER_TYPE;
        /// <summary>
        /// Holds a user, department or unit ID, matching CN_N_RECEIVER_TYPE.
        /// </summary>
        public string CN_S_RECEIVER_ID;
        public string CN_S_RECEIVER_NAME;
        public string CN_S_CLS_ID;
        public string CN_S_CLS_NAME;
        public int CN_N_STATE;
        public int CN_N_NUM;
        public int CN_N_RECOVER;
    }
}
