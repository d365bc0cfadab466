/*
 * Reads, updates, adds and deletes rows of OI_SYS_DOC_CONTROL_DEF, which holds each control's view
 * and download counts, using the FluentData db inherited from DataService<FileEnable>. Each public
 * method catches every exception and reports the outcome in a Ret (code, msg, data) instead of
 * throwing. Reads go through Reader_FileEnInfo, which turns the numeric columns into strings on
 * FileEnable. Adding also stores "Y" into system parameter "1012" through SysTemAce before the
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalteVo.Core;
using FluentData;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Web;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Newtonsoft.Json.Converters;


namespace TalteVo.Services
{
    public class SysEnable : DataService<FileEnable>
    {
        public Ret GetfileDEF()
        {
            Ret ret = new Ret();
            try
            {
                // Selects every column and lets Reader_FileEnInfo fill one FileEnable per row.
                List<FileEnable> fe = this.db.Select<FileEnable>("*").From("OI_SYS_DOC_CONTROL_DEF").QueryMany(Reader_FileEnInfo);
              
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = fe;


            }
            catch (Exception e)
            {
                // Any failure, such as a connection error or a cast in the row mapper, leaves data
                // null and appends the exception message to the fixed prefix.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.data = null;
                ret.msg = "服务端位置错误" + e.Message;
            }
            return ret;
        }

        public Ret updfileDEF(FileEnable fe)
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            try
            {
                // Rejects the call only when both counts are null or empty. If one is filled, the
                // other is written as given. This returns before any database access, with code
                // PARAM_ERROR and an empty msg.
                if (string.IsNullOrEmpty(fe.CN_N_DOWNLOAD_NUM) == true && string.IsNullOrEmpty(fe.CN_N_VIEW_NUM) == true)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    return ret;
                }

                // Matches rows by CN_S_CONTROL_ID alone and writes only the two counts. Name and
                // type stay as they are.
                this.db.Update("OI_SYS_DOC_CONTROL_DEF")
                    .Column("CN_N_VIEW_NUM", fe.CN_N_VIEW_NUM, DataTypes.Object)
                    .Column ("CN_N_DOWNLOAD_NUM", fe.CN_N_DOWNLOAD_NUM, DataTypes.Object)
                    .Where("CN_S_CONTROL_ID", fe.CN_S_CONTROL_ID, DataTypes.Object).Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.data = null;
                ret.msg = "服务端位置错误" + e.Message;
            }
            return ret;
        }

        public Ret AddfileDEF(FileEnable fe)
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            try
            {
                if (string.IsNullOrEmpty(fe.CN_N_DOWNLOAD_NUM) == true && string.IsNullOrEmpty(fe.CN_N_VIEW_NUM) == true)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    return ret;
                }

                // The duplicate test needs both id and name to match. A row that shares only the
                // id, or only the name, does not block the insert.
                int nums = this.db.Sql("select count(*) from OI_SYS_DOC_CONTROL_DEF where CN_S_CONTROL_ID=@id and CN_S_CONTROL_NAME=@name").
                    Parameter("id", fe.CN_S_CONTROL_ID, DataTypes.Object, ParameterDirection.Input).
                    Parameter("name", fe.CN_S_CONTROL_NAME, DataTypes.Object, ParameterDirection.Input).
                    QuerySingle<int>(null);
                if (nums > 0) 
                {

                    // On a duplicate, returns this code with the control name in data, and nothing
                    // is written.
                    ret.code = "111111";
                    ret.msg = "您要添加的'" + fe.CN_S_CONTROL_NAME + "'已存在";
                    ret.data = fe.CN_S_CONTROL_NAME;
                    return ret;
                
                }
                     // The cast below throws if the lookup's data is not a Param, and the catch
                     // block then returns WEBSERVICE_UNKNOWN_ERROR.
                     Ret row = new SysTemAce().ParamGet("1012");

                dynamic temp = row.data;
                Param pm = (Param)temp;

         

                // Copies code, name, group and type from the stored parameter and changes only
                // Value to "Y". ParmateSet then saves it before the insert runs.
                Param pm1 = new Param();
                pm1.Value = "Y";
                pm1.Code = pm.Code;
                pm1.Name = pm.Name;
                pm1.Group = pm.Group;
                pm1.Type = pm.Type;
                 new SysTemAce().ParmateSet(pm1);

                // Inserts the five fields as received. The counts are strings passed through as
                // Object.
                this.db.Insert("OI_SYS_DOC_CONTROL_DEF").Column("CN_S_CONTROL_NAME", fe.CN_S_CONTROL_NAME, DataTypes.Object).
                    Column("CN_N_CONTROL_TYPE", fe.CN_N_CONTROL_TYPE, DataTypes.Object).
                    Column("CN_S_CONTROL_ID", fe.CN_S_CONTROL_ID, DataTypes.Object).
                    Column("CN_N_VIEW_NUM", fe.CN_N_VIEW_NUM, DataTypes.Object).
                    Column("CN_N_DOWNLOAD_NUM", fe.CN_N_DOWNLOAD_NUM, DataTypes.Object).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.data = null;
                ret.msg = "服务端位置错误" + e.Message;
            }
            return ret;
        }

        public Ret delfileDEF(string id)
        {
            Ret ret = new Ret();
            try
            {
                // The affected row count is not checked, so an id that matches no row still yields
                // SUCCESS.
                this.db.Delete("OI_SYS_DOC_CONTROL_DEF").Where("CN_S_CONTROL_ID", id, DataTypes.Object).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.data = null;
                ret.msg = "服务端位置错误" + e.Message;
            }
            return ret;
        }

        /// <summary>
        /// Reads the control type as a 16-bit integer and the counts as 32-bit integers, then turns
        /// them into strings. The string-typed count fields are what updfileDEF and AddfileDEF test
        /// with IsNullOrEmpty.
        /// </summary>
        public void Reader_FileEnInfo(FileEnable fe, IDataReader row)
        {
            fe.CN_N_CONTROL_TYPE = row.GetInt16("CN_N_CONTROL_TYPE").ToString();
            fe.CN_N_DOWNLOAD_NUM = row.GetInt32("CN_N_DOWNLOAD_NUM").ToString();
            fe.CN_N_VIEW_NUM = row.GetInt32("CN_N_VIEW_NUM").ToString();
            fe.CN_S_CONTROL_ID = row.GetString("CN_S_CONTROL_ID");
            fe.CN_S_CONTROL_NAME = row.GetString("CN_S_CONTROL_NAME");

        }
    }
}
