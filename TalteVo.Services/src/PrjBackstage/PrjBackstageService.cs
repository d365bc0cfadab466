/*
 * Serves the project back office: it reads projects from dbo.OI_PM_PRJ as PrjBackstageInfo rows
 * and changes them, wrapping every outcome in a Ret. Deletion is soft. DelPrjBackstage sets
 * CN_S_STATE to 删除 in one transaction, and the parameterless PrjBackstageList hides rows in that
 * state; the filtered list hides them only if the caller's condition does. The paged list builds
 * its row query and a matching count query from the same conditions. Three methods run a whole SQL
 * statement supplied by the caller. Reader methods copy columns into the info classes and turn
 * date columns into formatted strings.
 */
using FluentData;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace TalteVo.Services.PrjBackstage
{
    /// <summary>
    /// Project back-office service. All queries and updates go through this.db, and the readers
    /// below map rows to the info classes.
    /// </summary>
    public class PrjBackstageService : DataService<PrjBackstageInfo>
    {
        /// <summary>
        /// 返回项目列表
        /// </summary>
        public Ret PrjBackstageList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                ISelectBuilder<PrjBackstageInfo> pb;
                // Returns all projects not marked 删除. No ORDER BY is added, so rows come in
                // whatever order the database returns them.
                pb = this.db.Select<PrjBackstageInfo>("*").From("dbo.OI_PM_PRJ").Where("CN_S_STATE <> '删除'");
                // Every row is mapped by Reader_PrjBackstageInfoList, the same reader the paged
                // list uses.
                List<PrjBackstageInfo> list = pb.QueryMany(this.Reader_PrjBackstageInfoList);
                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                // On failure data is null and msg carries the exception message, so callers must
                // check code first.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目列表失败(PrjBackstageService.TaskTemplateList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 返回项目列表(包含条件)
        /// </summary>
        public Ret PrjBackstageList(string where, string prjstate, string prjtype, string prjname, int page = 1, int psize = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                // An empty condition becomes 1=1. This gives both the builder and the count SQL,
                // which always writes where followed by this text, a valid clause to append
                // and-filters to. The paged list never excludes 删除 rows by itself, so the caller's
                // condition must do it if needed.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }
                UserInfo u = UserSession.CurrentInfo.User;
                ISelectBuilder<PrjBackstageInfo> pb;
                // Sort text is sindex, a space, then desc. The defaults give "CN_T_CREATE ", which
                // sorts ascending.
                string idx = sindex + " " + desc;
                pb = this.db.Select<PrjBackstageInfo>("*").From("dbo.OI_PM_PRJ").Where(where);
                if (!string.IsNullOrEmpty(prjstate))
                {
                    // Each optional filter is added only when its argument is non-empty, and the
                    // value is bound as a parameter.
                    pb = pb.AndWhere("CN_S_STATE = @prjstate").Parameter("prjstate", prjstate);
                }
                if (!string.IsNullOrEmpty(prjtype))
                {
                    pb = pb.AndWhere("CN_S_PRJ_TYPE = @prjtype").Parameter("prjtype", prjtype);
                }
                if (!string.IsNullOrEmpty(prjname))
                {
                    // Name matching is a substring search: prjname abc is bound as %abc%, so it
                    // matches any name containing abc. A % or _ inside prjname also acts as a LIKE
                    // wildcard.
                    pb = pb.AndWhere("CN_S_NAME like @prjname").Parameter("prjname", "%" + prjname + "%");
                }
                // Paging and ordering are applied after every filter, then the page of rows is
                // read.
                pb = pb.Paging(page, psize).OrderBy(idx);
                List<PrjBackstageInfo> list = pb.QueryMany(this.Reader_PrjBackstageInfoList);
                //查找分页信息
                IDbCommand countCmd = this.db.Sql("select count(*) from dbo.OI_PM_PRJ where " + where
                + (!string.IsNullOrEmpty(prjstate) ? " and CN_S_STATE = @prjstate" : "")
                + (!string.IsNullOrEmpty(prjtype) ? " and CN_S_PRJ_TYPE = @prjtype" : "")
                + (!string.IsNullOrEmpty(prjname) ? " and CN_S_NAME like @prjname" : "")
                );
                // Each parameter is bound under the same test that added its clause to the count
                // text, so every @name in that SQL has a value. Adding a filter means changing the
                // builder, the count text and this binding together.
                if (!string.IsNullOrEmpty(prjstate))
                {
                    countCmd.Parameter("prjstate", prjstate);
                }
                if (!string.IsNullOrEmpty(prjtype))
                {
                    countCmd.Parameter("prjtype", prjtype);
                }
                if (!string.IsNullOrEmpty(prjname))
                {
                    countCmd.Parameter("prjname", "%" + prjname + "%");
                }
                // The count is read as a Double so the division below is not integer division.
                Double cout = countCmd.QuerySingle<Double>();

                // Pages round up. For example, 45 matching projects with psize 10 gives 4.5, whose
                // ceiling is 5; zero matches gives 0 pages.
                int count = (int)Math.Ceiling(cout / psize);

                ret.code = ResultCode.SUCCESS;
                // Every number in the result is a string, and Body holds only the current page's
                // rows.
                ret.data = new { TotalPages = count.ToString(), Records = cout.ToString(), CurPage = page.ToString(), Body = list };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目列表失败(PrjBackstageService.TaskTemplateList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除项目表信息
        /// </summary>
        public Ret DelPrjBackstage(List<PrjBackstageInfo> prjBackstagelist)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                // All state changes share one transaction. If any update throws, Commit is never
                // reached and the exception is reported as a delete error.
                using (IDbContext ctx = db.UseTransaction(true))
                {
                    // An empty list commits a transaction with no updates and still reports
                    // success. A null list throws and is reported as a delete error. An ID that
                    // matches no row updates nothing and raises no error.
                    foreach (PrjBackstageInfo j in prjBackstagelist)
                    {
                        // Only CN_S_STATE is changed. The row stays in the table and drops out of
                        // the parameterless list, which filters that state out.
                        ctx.Update("OI_PM_PRJ").Column("CN_S_STATE", "删除").Where("CN_G_ID", j.CN_G_ID).Execute();
                    }
                    ctx.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                // Unlike the list methods, this message uses ex.ToString(), so the stack trace
                // also reaches the caller.
                ret.msg = "项目删除失败(PrjBackstageService.DelPrjBackstage)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 退出项目
        /// </summary>
        public Ret ExitsPrjBackstage(string @where)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                // The argument is run as a complete SQL statement, not as a condition, so the
                // caller writes the whole statement. The affected-row count is discarded, so
                // success only means the statement ran without error, not that any row changed.
                this.db.Sql(@where).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                // All three statement-running methods report failure with DB_DELETE_ERROR,
                // whatever the statement did.
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "项目退出失败(PrjBackstageService.ExitsPrjBackstage)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 换项目经理
        /// </summary>
        public Ret ManagePrjBackstage(string @where)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                // Works the same way as ExitsPrjBackstage: the caller's full statement is executed
                // and its row count ignored.
                this.db.Sql(@where).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "换项目经理失败(PrjBackstageService.ManagePrjBackstage)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 取消关注
        /// </summary>
        public Ret ReConcernsBackstage(string @where)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                // The caller's complete statement is executed as given; success means only that it
                // ran without throwing.
                this.db.Sql(@where).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "取消关注失败(PrjBackstageService.ReConcernsBackstage)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 返回项目对象定义
        /// </summary>
        private void Reader_PrjBackstageInfoList(PrjBackstageInfo prjBackstageInfo, IDataReader row)
        {
            // Copies every OI_PM_PRJ column by name into the object; this is the reader both list
            // methods pass to QueryMany.
            prjBackstageInfo.CN_G_ID = row.GetString("CN_G_ID");
            prjBackstageInfo.CN_S_PRJ_CODE = row.GetString("CN_S_PRJ_CODE");
            prjBackstageInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            prjBackstageInfo.CN_S_PRJ_TYPE = row.GetString("CN_S_PRJ_TYPE");
            prjBackstageInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            // Date columns become text in yyyy-MM-dd HH:mm:ss form (24-hour, zero-padded), so
            // callers receive strings rather than DateTime values. The same format applies to
            // every date field below.
            prjBackstageInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            prjBackstageInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            prjBackstageInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            prjBackstageInfo.CN_S_DEPART_ID = row.GetString("CN_S_DEPART_ID");
            prjBackstageInfo.CN_S_DEPART_NAME = row.GetString("CN_S_DEPART_NAME");
            prjBackstageInfo.CN_T_UPDATE = row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");
            prjBackstageInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            prjBackstageInfo.CN_S_PM_ID = row.GetString("CN_S_PM_ID");
            prjBackstageInfo.CN_S_PM_NAME = row.GetString("CN_S_PM_NAME");
            prjBackstageInfo.CN_S_IMGFONT = row.GetString("CN_S_IMGFONT");
            prjBackstageInfo.CN_S_IMG_COLOR = row.GetString("CN_S_IMG_COLOR");
            prjBackstageInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            prjBackstageInfo.CN_D_DUE = row.GetDateTime("CN_D_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            prjBackstageInfo.CN_D_FINISH = row.GetDateTime("CN_D_FINISH").ToString("yyyy-MM-dd HH:mm:ss");
            prjBackstageInfo.CN_C_IS_LONG_TERM = row.GetString("CN_C_IS_LONG_TERM");
            prjBackstageInfo.CN_G_PARENT_PRJ_ID = row.GetString("CN_G_PARENT_PRJ_ID");
            prjBackstageInfo.CN_C_PUBLIC = row.GetString("CN_C_PUBLIC");
            prjBackstageInfo.CN_C_TEMPLATE = row.GetString("CN_C_TEMPLATE");
            prjBackstageInfo.CN_C_EVENT_OP_ACE = row.GetString("CN_C_EVENT_OP_ACE");
            prjBackstageInfo.CN_S_PRJ_PHASE = row.GetString("CN_S_PRJ_PHASE");
            // Progress, mod, PT and PE are read as 16-bit integers and widened into int fields.
            prjBackstageInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS");
            prjBackstageInfo.CN_S_LAST_ACTION = row.GetString("CN_S_LAST_ACTION");
            prjBackstageInfo.CN_T_LAST_ACTION = row.GetDateTime("CN_T_LAST_ACTION").ToString("yyyy-MM-dd HH:mm:ss");
            prjBackstageInfo.CN_G_CABINET = row.GetString("CN_G_CABINET");
            prjBackstageInfo.CN_S_PLAN_STATE = row.GetString("CN_S_PLAN_STATE");
            prjBackstageInfo.CN_N_MOD = row.GetInt16("CN_N_MOD");
            prjBackstageInfo.CN_S_CUR_PHASE = row.GetString("CN_S_CUR_PHASE");
            prjBackstageInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            prjBackstageInfo.CN_N_PT = row.GetInt16("CN_N_PT");
            prjBackstageInfo.CN_N_PE = row.GetInt16("CN_N_PE");
            prjBackstageInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            prjBackstageInfo.CN_G_GROUP_ID = row.GetString("CN_G_GROUP_ID");
            prjBackstageInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            prjBackstageInfo.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            prjBackstageInfo.CN_D_START = row.GetDateTime("CN_D_START").ToString("yyyy-MM-dd HH:mm:ss");
            prjBackstageInfo.CN_C_PHASE_ANALYSIS = row.GetString("CN_C_PHASE_ANALYSIS");
            prjBackstageInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");

        }

        /// <summary>
        /// 返回成员对象定义
        /// </summary>
        private void Reader_PrjMemberInfoList(PrjMemberInfo prjMemberInfo, IDataReader row)
        {
            // Fills a member row. CN_T_JOIN is taken with GetString, without the date formatting
            // used for project rows.
            prjMemberInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            prjMemberInfo.CN_S_M_ID = row.GetString("CN_S_M_ID");
            prjMemberInfo.CN_S_M_NAME = row.GetString("CN_S_M_NAME");
            prjMemberInfo.CN_T_JOIN = row.GetString("CN_T_JOIN");
            prjMemberInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            // Member type is read as a 16-bit integer into the int field.
            prjMemberInfo.CN_N_PR_TYPE = row.GetInt16("CN_N_PR_TYPE");

        }

        /// <summary>
        /// 返回关注对象定义
        /// </summary>
        private void Reader_PrjAttentionInfoList(PrjAttentionInfo prjAttentionInfo, IDataReader row)
        {
            prjAttentionInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            prjAttentionInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            prjAttentionInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // Only CN_T_CREATE goes through date formatting here; CN_T_LAST_VIEW is read as a
            // plain string.
            prjAttentionInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            prjAttentionInfo.CN_N_ORDER = row.GetInt16("CN_N_ORDER");
            prjAttentionInfo.CN_N_STATE = row.GetInt16("CN_N_STATE");
            prjAttentionInfo.CN_T_LAST_VIEW = row.GetString("CN_T_LAST_VIEW");
            prjAttentionInfo.CN_S_MSG = row.GetString("CN_S_MSG");
            prjAttentionInfo.CN_S_USER_LOGIN = row.GetString("CN_S_USER_LOGIN");
            prjAttentionInfo.CN_S_USER_NAME = row.GetString("CN_S_USER_NAME");

        }
    }

    /// <summary>
    /// One project row from OI_PM_PRJ with date columns held as formatted text. It also has a url
    /// derived from the OrgWebS service proxy.
    /// </summary>
    public class PrjBackstageInfo
    {
        /// <summary>
        /// 项目关键字
        /// </summary>	
        public string CN_G_ID;
        /// <summary>
        /// 项目编码
        /// </summary>	
        public string CN_S_PRJ_CODE;
        /// <summary>
        /// 项目名称
        /// </summary>	
        public string CN_S_NAME;
        /// <summary>
        /// 项目类型（应该通过选择表来确定）
        /// </summary>	
        public string CN_S_PRJ_TYPE;
        /// <summary>
        /// 备注
        /// </summary>	
        public string CN_S_DESC;
        /// <summary>
        /// 创建时间
        /// </summary>	
        public string CN_T_CREATE;
        /// <summary>
        /// 创建人
        /// </summary>	
        public string CN_S_CREATOR;
        /// <summary>
        /// 创建人姓名
        /// </summary>	
        public string CN_S_CREATOR_NAME;
        /// <summary>
        /// 部门标识
        /// </summary>	
        public string CN_S_DEPART_ID;
        /// <summary>
        /// 部门名称
        /// </summary>	
        public string CN_S_DEPART_NAME;
        /// <summary>
        /// 更新时间
        /// </summary>	
        public string CN_T_UPDATE;
        /// <summary>
        /// 修改人
        /// </summary>	
        public string CN_S_MODIFIER;
        /// <summary>
        /// 项目经理标识
        /// </summary>	
        public string CN_S_PM_ID;
        /// <summary>
        /// 项目经理姓名
        /// </summary>	
        public string CN_S_PM_NAME;
        /// <summary>
        /// 项目负责人字体颜色
        /// </summary>	
        public string CN_S_IMGFONT;
        /// <summary>
        /// 项目经理头像颜色
        /// </summary>	
        public string CN_S_IMG_COLOR;
        /// <summary>
        /// 状态
        /// </summary>	
        public string CN_S_STATE;
        /// <summary>
        /// 计划完成时间
        /// </summary>	
        public string CN_D_DUE;
        /// <summary>
        /// 实际完成日期
        /// </summary>	
        public string CN_D_FINISH;
        /// <summary>
        /// 是否为长期项目
        /// </summary>	
        public string CN_C_IS_LONG_TERM;
        /// <summary>
        /// 关联父项目的ID
        /// </summary>	
        public string CN_G_PARENT_PRJ_ID;
        /// <summary>
        /// 是否公开项目
        /// </summary>	
        public string CN_C_PUBLIC;
        /// <summary>
        /// 标记是否是模板
        /// </summary>	
        public string CN_C_TEMPLATE;
        /// <summary>
        /// 项目事件操作权限
        /// </summary>	
        public string CN_C_EVENT_OP_ACE;
        /// <summary>
        /// 项目阶段
        /// </summary>	
        public string CN_S_PRJ_PHASE;
        /// <summary>
        /// 项目进度
        /// </summary>	
        public int CN_N_PROGRESS;
        /// <summary>
        /// 项目最后的操作
        /// </summary>	
        public string CN_S_LAST_ACTION;
        /// <summary>
        /// 最后操作的时间
        /// </summary>	
        public string CN_T_LAST_ACTION;
        /// <summary>
        /// 项目动态档案主键
        /// </summary>	
        public string CN_G_CABINET;
        /// <summary>
        /// 为计划建模的状态，NUll:未建立，BASE_LINE:已建立，FAIL:已过期
        /// </summary>	
        public string CN_S_PLAN_STATE;
        /// <summary>
        /// 是否已组模
        /// </summary>	
        public int CN_N_MOD;
        /// <summary>
        /// 当前阶段
        /// </summary>	
        public string CN_S_CUR_PHASE;
        /// <summary>
        /// 标记
        /// </summary>	
        public string CN_S_TAGS;
        /// <summary>
        /// 创建者人品类型
        /// </summary>	
        public int CN_N_PT;
        /// <summary>
        /// 创建者角色类型
        /// </summary>	
        public int CN_N_PE;
        /// <summary>
        /// 项目组分析
        /// </summary>	
        public string CN_S_ANALYSIS;
        /// <summary>
        /// 项目组ID
        /// </summary>	
        public string CN_G_GROUP_ID;
        /// <summary>
        /// 分类ID
        /// </summary>	
        public string CN_S_CLS_ID;
        /// <summary>
        /// 项目对象ID
        /// </summary>	
        public string CN_G_OBJ_ID;
        /// <summary>
        /// 项目开始时间
        /// </summary>	
        public string CN_D_START;
        /// <summary>
        /// 阶段分析 结构：{"CN_S_PHASE_ID":"XMJD0000000000000000000000000021","CN_G_PRJ_ID":"45949765438595556673695840759180","CN_S_PRJ_PHASE":"准备","CN_T_PRE_START":"2013-5-1","CN_T_PRE_END":"2013-7-5","CN_S_MEMO":""} (PrjPhaseInfo)
        /// </summary>	
        public string CN_C_PHASE_ANALYSIS;
        /// <summary>
        /// 备注
        /// </summary>	
        public string CN_S_NOTE;

        /// <summary>
        /// Cache for url; it stays empty until the getter first computes a value.
        /// </summary>
        private string _url;
        /// <summary>
        /// 请求URL
        /// </summary>
        public string url
        {
            get
            {
                // Computed lazily. The first read creates an OrgWebS proxy, takes its Url and
                // removes every occurrence of OrgWebS.cgi, leaving the base address. If the result
                // is empty, a new proxy is created again on each read.
                if (string.IsNullOrEmpty(_url))
                {
                    OrgWebS.OrgWebS o = new OrgWebS.OrgWebS();
                    _url = o.Url.Replace("OrgWebS.cgi", "");
                }
                return _url;
            }
        }

    }

    /// <summary>
    /// Project member row filled by Reader_PrjMemberInfoList; its join time is kept exactly as the
    /// database returns it as a string.
    /// </summary>
    public class PrjMemberInfo
    {
        /// <summary>
        /// 项目ID
        /// </summary>	
        public string CN_G_PRJ_ID;
        /// <summary>
        /// 成员ID
        /// </summary>	
        public string CN_S_M_ID;
        /// <summary>
        /// 成员姓名
        /// </summary>	
        public string CN_S_M_NAME;
        /// <summary>
        /// 加入时间
        /// </summary>	
        public string CN_T_JOIN;
        /// <summary>
        /// 备注
        /// </summary>	
        public string CN_S_NOTE;
        /// <summary>
        /// 人员类型，和项目权限一致
        /// </summary>	
        public int CN_N_PR_TYPE;

    }

    /// <summary>
    /// Project attention row filled by Reader_PrjAttentionInfoList; only its creation time is
    /// formatted as a date.
    /// </summary>
    public class PrjAttentionInfo
    {
        /// <summary>
        /// 项目主键
        /// </summary>	
        public string CN_G_PRJ_ID;
        /// <summary>
        /// 创建者ID
        /// </summary>	
        public string CN_S_CREATOR;
        /// <summary>
        /// 创建者姓名
        /// </summary>	
        public string CN_S_CREATOR_NAME;
        /// <summary>
        /// 创建时间
        /// </summary>	
        public string CN_T_CREATE;
        /// <summary>
        /// 排序
        /// </summary>	
        public int CN_N_ORDER;
        /// <summary>
        /// 状态
        /// </summary>	
        public int CN_N_STATE;
        /// <summary>
        /// 最后访问时间
        /// </summary>	
        public string CN_T_LAST_VIEW;
        /// <summary>
        /// 最新消息
        /// </summary>	
        public string CN_S_MSG;
        /// <summary>
        /// 用户账号
        /// </summary>	
        public string CN_S_USER_LOGIN;
        /// <summary>
        /// 用戶姓名
        /// </summary>	
        public string CN_S_USER_NAME;

    }
}
