/*
 * Reads kanban data through the FluentData context inherited as db: the kanban row stored for one
 * owner, every kanban config row, and at most five recently published documents. Each public
 * method wraps its outcome in a Ret. On success it sets code SUCCESS, fills data and leaves msg
 * empty. Any exception yields DB_SELECT_ERROR with null data and a message that names the failing
 * method. The private Reader_ methods copy columns into the result objects, and the QuerySingle or
 * QueryMany call invokes them for each row it maps.
 */
using System.Collections.Generic;
using FluentData;

namespace TalteVo.Services
{
    public class KanBanService : TalteVo.Core.DataService<KanBanInfo>
    { 
        /// <summary>
        /// 得到看板信息
        /// </summary>
        /// <param name="uid">用户的主键</param>
        /// <returns>Ret</returns>
        public Ret GetKanBanInfo(string uid)
        {
            Ret p_Ret = new Ret();
            try
            {
                // A null or empty uid returns PARAM_ERROR before the database is touched. Only
                // this method checks its input.
                if (string.IsNullOrEmpty(uid))
                {
                    p_Ret.code = ResultCode.PARAM_ERROR;
                    p_Ret.msg = "参数错误：uid空";
                    p_Ret.data = null;
                    return p_Ret;
                }

                ISelectBuilder<KanBanInfo> sb = this.db.Select<KanBanInfo>("*")
                .From("dbo.OI_SYS_KANBAN");

                // The uid is bound as a query parameter instead of being concatenated into the SQL
                // text.
                sb = sb.Where("CN_S_OWNER_ID=@uid").Parameter("uid", uid, DataTypes.Object, ParameterDirection.Input);

                // QuerySingle hands the row to Reader_KanBanInfo, which fills only the owner id
                // and the kanban text.
                KanBanInfo kanban = sb.QuerySingle(Reader_KanBanInfo);

                p_Ret.code = ResultCode.SUCCESS;
                p_Ret.data = kanban;
                p_Ret.msg = "";

            }
            catch (System.Exception ex)
            {
                p_Ret.code = ResultCode.DB_SELECT_ERROR;
                p_Ret.msg = "得到看板信息失败(KanBanService.GetKanBanInfo())：" + ex.Message;
                p_Ret.data = null;
            }
            return p_Ret;
        }

        /// <summary>
        /// 得到看板配置
        /// </summary>
        ///  <returns>Ret</returns>
        public Ret GetKanBanConfigList()
        {
            Ret p_Ret = new Ret();
            try
            {
                ISelectBuilder<KanBanConfigInfo> sb = this.db.Select<KanBanConfigInfo>("*")
                .From("dbo.OI_SYS_KANBAN_CONFIG");
                
                List<KanBanConfigInfo> liskanban_config = sb.QueryMany(this.Reader_KanBanConfigInfo);

                p_Ret.code = ResultCode.SUCCESS;
                p_Ret.data = liskanban_config;
                p_Ret.msg = "";

            }
            catch (System.Exception ex)
            {
                p_Ret.code = ResultCode.DB_SELECT_ERROR;
                p_Ret.msg = "得到看板配置信息失败(KanBanService.GetKanBanConfigList())：" + ex.Message;
                p_Ret.data = null;
            }
            return p_Ret;
        }
        /// <summary>
        /// 得到看板最近上传文档
        /// </summary>
        ///  <returns>Ret</returns>
        public Ret GetLastUp()
        {
            Ret p_Ret = new Ret();
            try
            {
                // Keeps rows whose state equals '发布' and whose creation time falls in a one-month
                // window, newest first, capped at 5. CONVERT style 102 turns a date into its
                // date-only yyyy.mm.dd text. The upper bound is that text for today plus '
                // 23:59:59', so documents from later today still count. The lower bound is strict,
                // so anything created at or before midnight of the same calendar day one month
                // back is left out.
                string sql = "select top 5 * from dbo.OI_DMS_DOC where CN_S_STATE='发布' and CN_T_CREATE <= CONVERT(varchar(10),GETDATE(),102) + ' 23:59:59' and CN_T_CREATE > CONVERT(varchar(10),DATEADD(MM,-1,GETDATE()),102) order by CN_T_CREATE desc";
                List<KanBanUpInfo> liskanban_up= this.db.Sql(sql).QueryMany<KanBanUpInfo>(Reader_KanBanUpInfo);

                p_Ret.code = ResultCode.SUCCESS;
                p_Ret.data = liskanban_up;
                p_Ret.msg = "";

            }
            catch (System.Exception ex)
            {
                p_Ret.code = ResultCode.DB_SELECT_ERROR;
                p_Ret.msg = "得到看板最近上传文档失败(KanBanService.GetLastUp())：" + ex.Message;
                p_Ret.data = null;
            }
            return p_Ret;
        }

        private void Reader_KanBanInfo(KanBanInfo kanban, IDataReader row)
        {

            kanban.CN_S_OWNER_ID = row.GetString("CN_S_OWNER_ID");
            kanban.CN_S_KANBAN = row.GetString("CN_S_KANBAN");
        }
        private void Reader_KanBanConfigInfo(KanBanConfigInfo kanban_config, IDataReader row)
        {
            // The column is read as a 16-bit integer and widened into the int field.
            kanban_config.CN_N_KANBAN_TYPE = row.GetInt16("CN_N_KANBAN_TYPE");
            kanban_config.CN_S_NAME = row.GetString("CN_S_NAME");
            kanban_config.CN_S_CONFIG = row.GetString("CN_S_CONFIG");

        }

        private void Reader_KanBanUpInfo(KanBanUpInfo kanban_up, IDataReader row)
        {
            kanban_up.CN_S_ID = row.GetString("CN_S_ID");
            kanban_up.CN_S_NAME = row.GetString("CN_S_NAME");
            kanban_up.CN_S_CREATOR= row.GetString("CN_S_CREATOR");
            kanban_up.CN_S_CREATOR_ID= row.GetString("CN_S_CREATOR_ID");
            kanban_up.CN_S_CREATE_DEPART = row.GetString("CN_S_CREATE_DEPART");
            kanban_up.CN_S_CREATE_DEPART_ID = row.GetString("CN_S_CREATE_DEPART_ID");
            kanban_up.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            // Only the cabinet id is trimmed, so surrounding whitespace from the column never
            // reaches callers.
            kanban_up.CN_S_CABINET_ID = row.GetString("CN_S_CABINET_ID").Trim();
        }
    }

    public class KanBanInfo
    {
        public string CN_S_OWNER_ID;
        public string CN_S_KANBAN;

    }
    public class KanBanConfigInfo
    {
        public int CN_N_KANBAN_TYPE;
        public string CN_S_NAME;
        public string CN_S_CONFIG;
        /// <summary>
        /// No reader assigns this field, so it is still null in every item GetKanBanConfigList
        /// returns.
        /// </summary>
        public object kanban_config;
     
    }
    public class KanBanUpInfo
    {
        public string CN_S_ID;
        public string CN_S_NAME;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATE_DEPART;
        public string CN_S_CREATE_DEPART_ID;
        public System.DateTime CN_T_CREATE;
        public string CN_S_CABINET_ID;
        
    }
}
