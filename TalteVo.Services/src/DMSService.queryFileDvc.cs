/*
 * Counts rows in the OI_DMS_FILE_DVC table that match seven required fields of a dynamic query
 * object, and returns the count in a Ret. The method checks each field for null, converts all
 * seven to strings, and binds them as positional parameters @0 to @6 of a single COUNT(*) query
 * run through the shared db connection. Missing fields and exceptions come back as error codes in
 * the Ret rather than as thrown exceptions.
 */
using System;
using FluentData;
using System.Security.Cryptography;
using TalteVo.Core;
using System.Web;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Web.Caching;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SolrNet;
using NPOI.XSSF.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.Util;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 查询文件下载数量
        /// <summary>
        /// With the default null argument, the first member access throws a runtime binder
        /// exception, which the catch block turns into ResultCode.UNKNOWN rather than a parameter
        /// error.
        /// </summary>
        public Ret queryFileDvc(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // Checks run in a fixed order and stop at the first null, so only that field is
                // named in the message, all with ResultCode.XML_LOAD_ERROR.
                if (query.class_id == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }

                if (query.dataId == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：dataId空";
                    ret.data = null;
                    return ret;
                }

                if (query.optype == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：optype空";
                    ret.data = null;
                    return ret;
                }

                if (query.status == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：status空";
                    ret.data = null;
                    return ret;
                }

                if (query.sfrom == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：sfrom空";
                    ret.data = null;
                    return ret;
                }

                if (query.ownerid == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：ownerid空";
                    ret.data = null;
                    return ret;
                }

                if (query.valid == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件下载失败，原因：参数错误：valid空";
                    ret.data = null;
                    return ret;
                }

                // The cast to object binds Convert.ToString statically, so each value is typed as
                // string instead of dynamic before it is passed to the query.
                string classId = Convert.ToString((object)query.class_id);
                string dataId = Convert.ToString((object)query.dataId);
                string opType = Convert.ToString((object)query.optype);
                string status = Convert.ToString((object)query.status);
                string sfrom = Convert.ToString((object)query.sfrom);
                string ownerId = Convert.ToString((object)query.ownerid);
                string valid = Convert.ToString((object)query.valid);

                // A row with a NULL CN_T_VALID is counted whatever valid holds; otherwise it must
                // be on or after valid, compared by SQL Server after conversion from the string
                // parameter.
                string TX_SQL = "SELECT COUNT(*)"
                           + "FROM [DMS_NL].[dbo].[OI_DMS_FILE_DVC]"
                           + "WHERE [CN_S_CLASS_ID]=@0"
                           + "  AND [CN_G_OBJ_ID]=@1"
                           + "  AND [CN_S_OP_TYPE]=@2"
                           + " AND [CN_S_STATUS]=@3"
                           + "  AND [CN_S_FROM]=@4"
                           + "  AND [CN_S_OWNER_ID]=@5"
                           + "  AND ([CN_T_VALID] is NULL or [CN_T_VALID]>=@6)";
                // The values bind to @0 to @6 in argument order, so this order must follow the
                // placeholders; USERID holds the row count, for example 3 when three rows match.
                int USERID = db.Sql(TX_SQL, classId, dataId, opType, status, sfrom, ownerId, valid).QuerySingle<int>();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = USERID;
                return ret;
            }
            catch (Exception ex)
            {
                // Any database or conversion failure ends here, with the exception text appended
                // to the message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件下载，原因：DMSService.queryFileDvc()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }

}
