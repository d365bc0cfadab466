/*
 * Loads one project row by its id, maps it into a PMPrjInfo and returns the outcome wrapped in a
 * Ret. GetPMPrjInfo builds a parameterised select over the project table through the inherited db
 * context. FluentData then calls Reader_PMPrj on the row to turn each column into text. A blank
 * id, no matching row or an exception each set DB_SELECT_ERROR, a null payload and a message
 * naming the method.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using FluentData;
using Newtonsoft.Json.Linq;

namespace ValdaNex.PMPrj
{
    //项目管理服务
    public class PMPrjService : DataService
    {

        //读取项目管理的数据列
        private void Reader_PMPrj(PMPrjInfo pmPrjInfo, FluentData.IDataReader row)
        {
            pmPrjInfo.CN_S_PRJ_CODE = row.GetString("CN_S_PRJ_CODE"); //项目编码
            pmPrjInfo.CN_S_NAME = row.GetString("CN_S_NAME"); //项目名称
            pmPrjInfo.CN_S_PRJ_TYPE = row.GetString("CN_S_PRJ_TYPE"); //项目类型
            pmPrjInfo.CN_S_DESC = row.GetString("CN_S_DESC"); //项目描述
            
            // Create and update times use DateTime.ToString, so their text follows the current
            // culture, unlike the due and finish dates below.
            pmPrjInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString(); //创建日期
            pmPrjInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME"); //创建人
            pmPrjInfo.CN_S_DEPART_NAME = row.GetString("CN_S_DEPART_NAME"); //创建部门
            pmPrjInfo.CN_T_UPDATE = row.GetDateTime("CN_T_UPDATE").ToString(); //最后更新日期
            pmPrjInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER"); //最后修改人
            
            pmPrjInfo.CN_S_PM_NAME = row.GetString("CN_S_PM_NAME"); //项目经理
            pmPrjInfo.CN_S_STATE = row.GetString("CN_S_STATE"); //状态
            DateTime dtDue = row.GetDateTime("CN_D_DUE"); //截止日期
            // DateTime.MinValue stands for "no date" here and leaves the field null. A real date
            // becomes year/month/day, and single-digit months and days get no zero padding.
            if (dtDue == DateTime.MinValue)
            {
                pmPrjInfo.CN_D_DUE = null;
            }
            else
            {
                pmPrjInfo.CN_D_DUE = String.Format("{0}/{1}/{2}", dtDue.Year, dtDue.Month, dtDue.Day);
            }
            DateTime dtFinish = row.GetDateTime("CN_D_FINISH"); //完成日期
            if (dtFinish == DateTime.MinValue)
            {
                pmPrjInfo.CN_D_FINISH = null;
            }
            else
            {
                pmPrjInfo.CN_D_FINISH = String.Format("{0}/{1}/{2}", dtFinish.Year, dtFinish.Month, dtFinish.Day);
            }
            // Read as a 16-bit integer and stored as its decimal text.
            pmPrjInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString(); //项目进展情况
            pmPrjInfo.CN_S_CUR_PHASE= row.GetString("CN_S_CUR_PHASE"); //当前阶段
        }


        //获取项目管理信息
        public Ret GetPMPrjInfo(String id)
        {
            Ret retval = new Ret();

            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    retval.code = ResultCode.DB_SELECT_ERROR;
                    retval.msg = "项目管理信息失败(PMPrjService.GetPMPrjInfo()：)id为空";
                    retval.data = null;
                    return retval;
                }

                // This column list must cover every column that Reader_PMPrj reads by name.
                // CN_G_ID is used only in the filter and is not read back.
                var sb = db.Select<PMPrjInfo>("CN_S_PRJ_CODE,CN_S_NAME,CN_S_PRJ_TYPE,CN_S_DESC,CN_T_CREATE,CN_S_CREATOR_NAME,CN_S_DEPART_NAME,CN_T_UPDATE,CN_S_MODIFIER,CN_S_PM_NAME,CN_S_STATE,CN_D_DUE,CN_D_FINISH,CN_N_PROGRESS,CN_S_CUR_PHASE");
                sb = sb.From("OI_PM_PRJ");
                sb = sb.AndWhere("CN_G_ID=@id").Parameter("id", id);
               
                // QuerySingle passes each new PMPrjInfo and the row to the callback. With no
                // matching row it yields null, which is handled just below.
                PMPrjInfo pmPrjInfo = sb.QuerySingle((_pmPrjInfo, row) =>
                {
                    Reader_PMPrj(_pmPrjInfo, row);
                });
                if (pmPrjInfo == null)
                {
                    retval.code = ResultCode.DB_SELECT_ERROR;
                    retval.msg = "项目管理信息失败(PMPrjService.GetPMPrjInfo()：)查询的记录为空！";
                    retval.data = null;
                    return retval;
                }
                retval.code = ResultCode.SUCCESS;
                retval.data = pmPrjInfo;
                retval.msg = "";

            }
            catch (Exception ex)
            {
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "项目管理信息失败(PMPrjService.GetPMPrjInfo()：)" + ex.Message;
                retval.data = null;
            }

            return retval;
        }


    }
}
