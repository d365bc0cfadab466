/*
 * Maps log rows read through FluentData's IDataReader into SysLogInfo and Sys_Log_Operaror
 * records. Each one uses a static frif method that fills an instance the caller has already
 * created, copying one column into each field. SysLogInfo also exposes a url property, derived
 * lazily from the OrgWebS client's configured address.
 */
using System;
using FluentData;
using TalteVo.Services.OrgWebS;
using System.Security.Policy;

namespace TalteVo.Services
{
    public class SysLogInfo
    {
        public string CN_S_ID;
        public string CN_S_OBJ_ID;
        public string CN_S_OBJ_NAME;
        public DateTime CN_T_OPERATING;
        public string CN_S_OPERATOR;
        public string CN_S_OPERATOR_ID;
        public string CN_S_OPERATE_TYPE;
        public string CN_S_NOTE;
        public string CN_S_CLASS_ID;
        public int CN_N_CONT_TYPE;
        public string CN_G_CONT_ID;
        public string CN_S_CONT_NAME;

        private string _url;
        /// <summary>
        /// Read-only; it is worked out on the first read and cached in _url, so later reads reuse
        /// it without building another client.
        /// </summary>
        public string url
        {
            get {
                if (string.IsNullOrEmpty(_url))
                {
                    OrgWebS.OrgWebS client = new OrgWebS.OrgWebS();
                    // Strips OrgWebS.cgi, so base/OrgWebS.cgi gives base/. Replace removes every
                    // occurrence, not only a trailing one. An empty result makes the next read
                    // build a client again.
                    _url = client.Url.Replace("OrgWebS.cgi", "");
                }
                return _url;
            }
        }

        /// <summary>
        /// Copies one row of OI_SYS_LOG into the record.
        /// </summary>
        public static void frif(SysLogInfo log, IDataReader row)
        {
            log.CN_S_ID = row.GetString("CN_S_ID");
            log.CN_S_OBJ_ID = row.GetString("CN_S_OBJ_ID");
            log.CN_S_OBJ_NAME = row.GetString("CN_S_OBJ_NAME");
            log.CN_T_OPERATING = row.GetDateTime("CN_T_OPERATING");
            log.CN_S_OPERATOR = row.GetString("CN_S_OPERATOR");
            log.CN_S_OPERATOR_ID = row.GetString("CN_S_OPERATOR_ID");
            log.CN_S_OPERATE_TYPE = row.GetString("CN_S_OPERATE_TYPE");
            log.CN_S_NOTE = row.GetString("CN_S_NOTE");
            log.CN_S_CLASS_ID = row.GetString("CN_S_CLASS_ID");
            // Read as Int32 to match the int field, unlike the string columns around it.
            log.CN_N_CONT_TYPE = row.GetInt32("CN_N_CONT_TYPE");
            log.CN_G_CONT_ID = row.GetString("CN_G_CONT_ID");
            log.CN_S_CONT_NAME = row.GetString("CN_S_CONT_NAME");
        }
    }

    /// <summary>
    /// 日志操作人 (OI_SYS_LOG grouped by operator)
    /// </summary>
    public class Sys_Log_Operaror
    {
        public string CN_S_OPERATOR;
        public string CN_S_OPERATOR_ID;

        /// <summary>
        /// Copies only the two operator columns, so the reader's row needs just those names.
        /// </summary>
        public static void frif(Sys_Log_Operaror op, IDataReader row)
        {
            op.CN_S_OPERATOR = row.GetString("CN_S_OPERATOR");
            op.CN_S_OPERATOR_ID = row.GetString("CN_S_OPERATOR_ID");
        }
    }
}
