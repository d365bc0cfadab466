/*
 * Builds Excel reports for project data by filling downloaded template workbooks with data pulled
 * from project, member, task, event, ECO and delay services. A caller constructs the object and
 * calls Init, which sets process-wide web service and database settings, creates the template
 * cache and enables exports. Each export method then follows the same path. It validates the IDs,
 * loads the report definition, checks its type string and parses its config XML. It fetches the
 * template bytes through the shared cache and gathers the data, then hands everything to a
 * report-specific NPOI operator. Last, it saves a uniquely named workbook in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using VeldaNo.NPOIExcel;
using ValdaNex;
using ValdaNex.Sys;

using ValdaNex.Org;
using ValdaNex.TalviRa;
using ValdaNex.GHExporMgr;
using ValdaNex.PMPrjMember;
using ValdaNex.PMPrj;
using ValdaNex.PMPrjEvent;
using ValdaNex.Task;
using ValdaNex.ECO;
namespace VeldaNo
{
    /// <summary>
    /// 给外调用的接口类
    /// </summary>
    public class CVeldaNo
    {
        /// <summary>
        /// 初始化的标识,若未进行初始化则无法进行excel的导出
        /// </summary>
        private bool bInit = false;
        /// <summary>
        /// 已下载的模版数据
        /// </summary>
        private Dictionary<string, Byte[]> DicTemplateFile;
        /// <summary>
        /// 生成文件的目录
        /// </summary>
        private string FileDir = "";
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public CVeldaNo()
        {
            // FileDir is forced to empty just before the check, so the branch below always runs
            // and the output folder is always the temp folder under the directory
            // GlobalConfig.GetDllDir returns.
            FileDir = "";
            if (String.IsNullOrEmpty(FileDir))
            {
                string dllDir = GlobalConfig.GetDllDir();
                // For example, if GetDllDir returns C:\app, FileDir becomes C:\app\temp\; the
                // trailing backslash lets each export append a file name directly without adding a
                // separator.
                FileDir = dllDir+"\\temp"+"\\";
            }
            // The folder is created once here, in the constructor, so the export methods save into
            // it without checking for it again.
            if (!Directory.Exists(FileDir))
            {
                Directory.CreateDirectory(FileDir);
            }
        }

        /// <summary>
        /// 初始化函数
        /// </summary>
        /// <param name="orgWebServerUrl">webservice的网址</param>
        /// <param name="providerName">数据库提供者的名称</param>
        /// <param name="connectionString">连接数据库的连接串</param>
        /// <param name="strErrInfo">返回的错误信息</param>
        /// <returns></returns>
        public bool Init( string orgWebServerUrl,  string providerName, string connectionString, ref string strErrInfo)
        {
            // Every Init call replaces the template cache with an empty dictionary, so templates
            // downloaded before are fetched again on the next export. DownloadTemple reads this
            // dictionary, so Init must have run before any export or download.
            DicTemplateFile = new Dictionary<string, byte[]>();
            // Null is normalized to empty so that the single comparison below rejects both null
            // and empty addresses. This return happens after the cache was replaced but before
            // bInit changes, so an earlier successful Init still permits exports.
            if (String.IsNullOrEmpty(orgWebServerUrl))
            {
                orgWebServerUrl="";
            }
            if (orgWebServerUrl == "")
            {
                strErrInfo = "webservice地址不为空";
                return false;
            }

            // The connection string gets the same null-to-empty handling; it is checked before any
            // global setting is written, so a failure here leaves the web service address
            // unchanged.
            if (String.IsNullOrEmpty(connectionString))
            {
                connectionString = "";
            }
            if (connectionString == "")
            {
                strErrInfo = "数据库的连接串不为空";
                return false;
            }
            
            
            // Once both required values are known to be non-empty, the remaining steps cannot
            // fail, so the global settings below are always written together.
            ServiceConfig.InitWebService(orgWebServerUrl);//设置webservice的地址
            
            if (String.IsNullOrEmpty(providerName))
            {
                providerName = "";
            }
            // An empty or null provider name leaves GlobalConfig.ProviderName at whatever value it
            // already held; only a non-empty name overwrites it.
            if (providerName != "")
            {
                GlobalConfig.ProviderName = providerName;//设置连接数据库提供者的名称
            }
            GlobalConfig.ConnectionString = connectionString;
            // bInit is only set here, after both the web service address and the connection string
            // passed their checks; every export method tests it before doing anything else.
            bInit = true;
            return true;

        }

        /// <summary>
        /// 获取远程模版,并存在到内存中
        /// </summary>
        /// <param name="templateFileID"></param>
        /// <param name="fileServer"></param>
        /// <param name="strErrInfo"></param>
        /// <returns></returns>
        public bool DownloadTemple(string templateFileID,string fileServer, ref string strErrInfo)
        {
            // Templates are cached by file ID. On a hit the method returns true with no network
            // access, so a template changed on the server is not picked up until Init clears the
            // cache.
            if (!DicTemplateFile.ContainsKey(templateFileID))
            {

                OrgWebService orgWebService = new OrgWebService();
                // GetUrl turns the template file ID and file server identifier into a download
                // URL; an empty or null result is reported as a failure before any download is
                // tried.
                string strUrl = orgWebService.GetUrl(templateFileID,fileServer);
                if (string.IsNullOrEmpty(strUrl))
                {
                    strErrInfo = "将要下载的文件地址为空！";
                    return false;
                }
                Byte[] lb_data=null;
                try
                {
                    // The whole template is read into memory in one call. Any exception, such as a
                    // network or HTTP error, is caught, and its message is prefixed with the URL
                    // so the failing address appears in strErrInfo.
                    System.Net.WebClient MyWebClient = new System.Net.WebClient();
                    lb_data = MyWebClient.DownloadData(strUrl);
                }
                catch (Exception ex)
                {
                    strErrInfo =strUrl+"  "+ ex.Message;
                    return false;
                }
                
                

                // Only successful downloads are stored, so a failed download is retried on the
                // next call. The key was checked as absent above, so this Add does not meet a
                // duplicate key within this call.
                DicTemplateFile.Add(templateFileID, lb_data);
            }
            // True means the bytes are now in DicTemplateFile under templateFileID, whether they
            // came from this call or an earlier one; callers index the dictionary right after.
            return true;
        }


        /// <summary>
        /// excel的导出函数
        /// </summary>
        /// <param name="strExportReportDefID">导出的模版定义ID</param>
        /// <param name="strPrjID">项目ID</param>
        /// <param name="nGantShowType">甘特图显示的类型</param>
        /// <param name="strSqlCondition">SQL条件</param>
        /// <param name="strResultFileName">生成的EXCEL的全路经</param>
        /// <param name="strErrInfo"></param>
        /// <returns></returns>
        public bool ZenvitiaPMExport(string strExportReportDefID, string strPrjID, short nGantShowType, string strSqlCondition, ref string strResultFileName, ref string strErrInfo)
        {

            // The checks run in a fixed order (initialization, GUID format of both IDs, then Gantt
            // display type range), and the first failure sets strErrInfo and stops before any
            // service is called.
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            // IsGuid accepts anything Guid.TryParse accepts, so IDs with or without braces or
            // hyphens pass; an empty or null ID fails.
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
            if (!IsGuid(strPrjID))
            {
                strErrInfo = "项目ID不为guid格式！";
                return false;
            }
            // Only the values 0 to 3 are accepted; for example, -1 or 4 is rejected here.
            if (nGantShowType<0 ||nGantShowType>3)
            {
                strErrInfo = "甘特图的类型未知！";
                return false;
            }
            TalviRaService service = new TalviRaService();
            Ret ret = service.GetTalviRaInfo(strExportReportDefID);
            // Any code other than "00000" counts as failure, and the service's own msg becomes the
            // error text returned to the caller.
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo infoTalviRa = ret.data as TalviRaInfo;
            string strType = infoTalviRa.CN_S_TYPE;
            // The type is trimmed so a stored value with padding, such as "PMGANT  ", still
            // matches. A null type stays null and fails the comparison below.
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }
            
            if (strType != "PMGANT" && strType != "PLANAUDIT")
            {
                strErrInfo ="所选择的报表类型不是PMGANT或者PLANAUDIT,无法处理！";
                return false;
            }
            // When the definition's config XML has no Gantt node, the caller's display type is
            // overridden with 0, so a requested 1, 2 or 3 is ignored for such templates.
            if (!service.IsHasGantNode(infoTalviRa.CN_S_CONFIG_XML))
            {
                nGantShowType=0;
            }
            // The same config XML checked above is parsed into the Gantt configuration; a null
            // result after a success code is reported separately below.
            ret = service.GetPMGantCfgInfo(infoTalviRa.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMGantCfgInfo infoGantCfg = ret.data as PMGantCfgInfo;
            if (infoGantCfg == null)
            {
                strErrInfo = "得到甘特图的配置信息失败";
                return false;
            }
            // The template file ID, file server identifier and file name must all be non-empty;
            // the first two are needed to download the template, and the name is handed to
            // OpenExcel.
            if (String.IsNullOrEmpty(infoTalviRa.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            // On failure DownloadTemple has already filled strErrInfo, so the error is passed
            // through unchanged.
            if (!DownloadTemple(infoTalviRa.CN_G_TEMPLATE_FILEID,infoTalviRa.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            // A true result from DownloadTemple guarantees this key is present, so the indexer
            // does not throw here.
            Byte[] lb_data = DicTemplateFile[infoTalviRa.CN_G_TEMPLATE_FILEID];
           
            PMPrjService prjService = new PMPrjService();
            // Project info, members and tasks are fetched in that order; the first non-"00000"
            // code stops the export before the workbook is opened.
            ret = prjService.GetPMPrjInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMPrjInfo infoPrj = ret.data as PMPrjInfo;

            PMPrjMemberService memberService = new PMPrjMemberService();
            ret = memberService.GetPrjMemberInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<PMPrjMemberInfo> listMember = ret.data as List<PMPrjMemberInfo>;

            TaskService taskService = new TaskService();
            // strSqlCondition is passed to the task service unchanged; the result is kept as a
            // TaskInfoOperating for the Gantt writer.
            ret = taskService.GetTaskInfo(strPrjID, strSqlCondition);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TaskInfoOperating infoTaskOperating = ret.data as TaskInfoOperating;


            NPOIExcelOper myExcelOper = new NPOIExcelOper();
           
            // The cached template bytes and the template's file name are given to the operator; on
            // failure nothing is open yet, so no CloseExcel call is made.
            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // On a write failure the workbook is closed first, and only then is the operator's
            // last error read into strErrInfo.
            if (!myExcelOper.WriteGantToType(nGantShowType,infoGantCfg,infoPrj ,listMember,infoTaskOperating ))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // After a successful save the workbook is closed; the saved file stays in FileDir and
            // the caller receives its full path.
            myExcelOper.CloseExcel();
          
            return true;
        }


        /// <summary>
        /// 现实项目进度计划审核表的新方法
        /// </summary>
        /// <param name="strLoginName">登录人</param>
        /// <param name="strExportReportDefID">导出的模版定义ID</param>
        /// <param name="strPrjID">项目ID</param>
        /// <param name="strSqlCondition">SQL条件</param>
        /// <param name="strResultFileName">输出的EXCEL全路径</param>
        /// <param name="strErrInfo">错误信息</param>
        /// <returns></returns>
        public bool ZenvitiaPMExport2(string strLoginName, string strExportReportDefID, string strPrjID,  string strSqlCondition, ref string strResultFileName, ref string strErrInfo)
        {

            // Unlike ZenvitiaPMExport, this variant takes no Gantt display type. It records the
            // login name and reads the definition through TalviRaService2 with a PageSheetMgr
            // config. It also adds the project's ECO data to the workbook.
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
            if (!IsGuid(strPrjID))
            {
                strErrInfo = "项目ID不为guid格式！";
                return false;
            }

            // The login name is written to SysMember.curLogin before any service call, and it
            // stays set after the method returns, whether or not the export succeeds.
            SysMember.curLogin = strLoginName;


            ValdaNex.TalviRa.TalviRaService2 service2 = new ValdaNex.TalviRa.TalviRaService2();
            Ret ret = service2.GetTalviRaInfo(strExportReportDefID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo2 infoTalviRa2 = ret.data as TalviRaInfo2;
            // A definition that is absent or is not a TalviRaInfo2 is reported as empty template
            // info instead of being used.
            if (infoTalviRa2 == null)
            {
                strErrInfo = "模板信息为空";
                return false;
            }
            string strType = infoTalviRa2.CN_S_TYPE;
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }

            if (strType != "PMGANT" && strType != "PLANAUDIT")
            {
                strErrInfo = "所选择的报表类型不是PMGANT或者PLANAUDIT,无法处理！";
                return false;
            }
           
           
            ret = service2.GetPMGantCfgInfo(infoTalviRa2.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PageSheetMgr infoGantCfg2 = ret.data as PageSheetMgr;
            if (infoGantCfg2 == null)
            {
                strErrInfo = "得到甘特图的配置信息失败";
                return false;
            }
            // A parsed configuration with no sheets is rejected as not matching the template, so
            // WriteGantToExcel only ever gets at least one sheet.
            if (infoGantCfg2.listSheet.Count() == 0)
            {
                strErrInfo = "得到甘特图的配置和模板不匹配，无法写入";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa2.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa2.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa2.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            if (!DownloadTemple(infoTalviRa2.CN_G_TEMPLATE_FILEID, infoTalviRa2.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            // Present because DownloadTemple returned true for this same file ID just above.
            Byte[] lb_data = DicTemplateFile[infoTalviRa2.CN_G_TEMPLATE_FILEID];

            PMPrjService prjService = new PMPrjService();
            ret = prjService.GetPMPrjInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMPrjInfo infoPrj = ret.data as PMPrjInfo;

            PMPrjMemberService memberService = new PMPrjMemberService();
            ret = memberService.GetPrjMemberInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<PMPrjMemberInfo> listMember = ret.data as List<PMPrjMemberInfo>;

            TaskService taskService = new TaskService();
            ret = taskService.GetTaskInfo(strPrjID, strSqlCondition);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TaskInfoOperating infoTaskOperating = ret.data as TaskInfoOperating;

            // ECO info is fetched last, after the project, member and task data; a failure here
            // still aborts the whole export before the workbook is opened.
            PMPrjECOService pMPrjECOService = new PMPrjECOService();
            ret = pMPrjECOService.GetPMPrjECOInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMPrjECOInfoOperating infoPMPrjECOOperating = ret.data as PMPrjECOInfoOperating;

            NPOIExcelOper2 myExcelOper = new NPOIExcelOper2();

            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa2.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // All five data sets go to WriteGantToExcel together; on failure the workbook is
            // closed before the error text is read.
            if (!myExcelOper.WriteGantToExcel(infoGantCfg2, infoPrj, listMember, infoTaskOperating, infoPMPrjECOOperating))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            myExcelOper.CloseExcel();

            return true;
        }


        /// <summary>
        /// 项目消息导出
        /// </summary>
        /// <param name="strLoginName">登录人</param>
        /// <param name="strExportReportDefID">导出报表的模板ID</param>
        /// <param name="strPrjID">项目ID</param>
        /// <param name="strSqlWhere">SQL中的条件</param>
        /// <param name="strSqlOrder">SQL中的排序方式</param>
        /// <param name="strResultFileName">输出的EXCEL全路径</param>
        /// <param name="strErrInfo">错误信息</param>
        /// <returns></returns>
        public bool ZenvitiaPMEventExport(string strLoginName, string strExportReportDefID, string strPrjID, string strSqlWhere, string strSqlOrder, ref string strResultFileName, ref string strErrInfo)
        {
            // Event export follows the same guard order as the Gantt export, without a display
            // type, and accepts only definitions whose trimmed type is exactly "PMEVENT".
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
            if (!IsGuid(strPrjID))
            {
                strErrInfo = "项目ID不为guid格式！";
                return false;
            }
            TalviRaService service = new TalviRaService();
            Ret ret = service.GetTalviRaInfo(strExportReportDefID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo infoTalviRa = ret.data as TalviRaInfo;
            string strType = infoTalviRa.CN_S_TYPE;
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }

            // The comparison is exact and case-sensitive after trimming, so "pmevent" is rejected.
            if (strType !="PMEVENT")
            {
                strErrInfo = "所选择的报表类型不是PMEVENT,无法处理！";
                return false;
            }
            // The definition's config XML is parsed into a PMEventCfgInfo, which tells the event
            // writer how to lay out the sheet.
            ret = service.GetPMEventCfgInfo(infoTalviRa.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMEventCfgInfo infoEventCfg = ret.data as PMEventCfgInfo;
            if (infoEventCfg == null)
            {
                strErrInfo = "得到项目的配置信息失败";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            if (!DownloadTemple(infoTalviRa.CN_G_TEMPLATE_FILEID, infoTalviRa.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            Byte[] lb_data = DicTemplateFile[infoTalviRa.CN_G_TEMPLATE_FILEID];

            PMPrjService prjService = new PMPrjService();
            ret = prjService.GetPMPrjInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMPrjInfo infoPrj = ret.data as PMPrjInfo;

            PMPrjMemberService memberService = new PMPrjMemberService();
            ret = memberService.GetPrjMemberInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<PMPrjMemberInfo> listMember = ret.data as List<PMPrjMemberInfo>;

            PMPrjEventService eventService = new PMPrjEventService();
            // The project ID and the caller's where and order strings go to the event service
            // together; the member and project info fetched above are also passed to the writer.
            ret = eventService.GetPrjEventInfo(strPrjID, strSqlWhere, strSqlOrder);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<PMPrjEventInfo> listEvent = ret.data as List<PMPrjEventInfo>;



            NPOIExcelOperEvent myExcelOper = new NPOIExcelOperEvent();
            
            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // The login name is passed straight to the writer here rather than stored globally.
            if (!myExcelOper.WriteExcelEventInfo(strLoginName, infoEventCfg, infoPrj, listMember, listEvent))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            myExcelOper.CloseExcel();

            return true;
        }



        /// <summary>
        /// 现实项目进度计划消息的新方法
        /// </summary>
        /// <param name="strLoginName">登录人</param>
        /// <param name="strExportReportDefID">导出的模版定义ID</param>
        /// <param name="strSqlWhere">SQL条件</param>
        /// <param name="strSqlOrder">SQL排序</param>
        /// <param name="strResultFileName">输出的EXCEL全路径</param>
        /// <param name="strErrInfo">错误信息</param>
        /// <returns></returns>
        public bool ZenvitiaPMEventExport2(string strLoginName, string strExportReportDefID, string strSqlWhere, string strSqlOrder,  ref string strResultFileName, ref string strErrInfo)
        {

            // Unlike ZenvitiaPMEventExport, this variant has no project ID, so only the definition
            // ID is validated and no project or member data is fetched.
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
           TalviRaService serviceTalviRa = new TalviRaService();
            Ret ret = serviceTalviRa.GetTalviRaInfo(strExportReportDefID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo infoTalviRa = ret.data as TalviRaInfo;
            string strType = infoTalviRa.CN_S_TYPE;
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }

            if (strType != "PMEVENT")
            {
                strErrInfo = "所选择的报表类型不是PMEVENT,无法处理！";
                return false;
            }
            ret = serviceTalviRa.GetPMEventCfgInfo(infoTalviRa.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMEventCfgInfo infoEventCfg = ret.data as PMEventCfgInfo;
            if (infoEventCfg == null)
            {
                strErrInfo = "得到项目的配置信息失败";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            if (!DownloadTemple(infoTalviRa.CN_G_TEMPLATE_FILEID, infoTalviRa.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            Byte[] lb_data = DicTemplateFile[infoTalviRa.CN_G_TEMPLATE_FILEID];





            PMPrjEventService eventService = new PMPrjEventService();
            // Events are selected only by the caller's where and order strings through
            // GetPrjEventInfo2, with no project ID to narrow them.
            ret = eventService.GetPrjEventInfo2(strSqlWhere, strSqlOrder);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<PMPrjEventInfo> listEvent = ret.data as List<PMPrjEventInfo>;



            NPOIExcelOperEvent myExcelOper = new NPOIExcelOperEvent();

            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // WriteExcelEventInfo2 receives just the login name, event config and event list.
            if (!myExcelOper.WriteExcelEventInfo2(strLoginName, infoEventCfg,  listEvent))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            myExcelOper.CloseExcel();

            return true;
        }



        
        /// <summary>
        /// 项目任务导出
        /// </summary>
        /// <param name="strLoginName">登录人</param>
        /// <param name="strExportReportDefID">导出报表的模板ID</param>
        /// <param name="strPrjID">项目ID</param>
        /// <param name="strSqlWhere">SQL中的条件</param>
        /// <param name="strSqlOrder">SQL中的排序方式</param>
        /// <param name="strResultFileName">输出的EXCEL全路径</param>
        /// <param name="strErrInfo">错误信息</param>
        /// <returns></returns>
        public bool ZenvitiaPMTaskExport(string strLoginName, string strExportReportDefID, string strPrjID, string strSqlWhere, string strSqlOrder, ref string strResultFileName, ref string strErrInfo)
        {
            // Task export accepts only definitions whose trimmed type is "PMTASK" and uses the
            // task config parsed from the definition's XML.
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
            if (!IsGuid(strPrjID))
            {
                strErrInfo = "项目ID不为guid格式！";
                return false;
            }
            TalviRaService service = new TalviRaService();
            Ret ret = service.GetTalviRaInfo(strExportReportDefID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo infoTalviRa = ret.data as TalviRaInfo;
            string strType = infoTalviRa.CN_S_TYPE;
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }

            if (strType != "PMTASK")
            {
                strErrInfo = "所选择的报表类型不是PMTASK,无法处理！";
                return false;
            }
            // The definition's config XML is parsed into a PMTaskCfgInfo, which the task writer
            // uses to lay out the sheet.
            ret = service.GetPMTaskCfgInfo(infoTalviRa.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMTaskCfgInfo infoTaskCfg = ret.data as PMTaskCfgInfo;
            if (infoTaskCfg == null)
            {
                strErrInfo = "得到项目的配置信息失败";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            if (!DownloadTemple(infoTalviRa.CN_G_TEMPLATE_FILEID, infoTalviRa.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            Byte[] lb_data = DicTemplateFile[infoTalviRa.CN_G_TEMPLATE_FILEID];

            PMPrjService prjService = new PMPrjService();
            ret = prjService.GetPMPrjInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMPrjInfo infoPrj = ret.data as PMPrjInfo;

            PMPrjMemberService memberService = new PMPrjMemberService();
            ret = memberService.GetPrjMemberInfo(strPrjID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<PMPrjMemberInfo> listMember = ret.data as List<PMPrjMemberInfo>;

            TaskService taskService = new TaskService();
            // This three-argument GetTaskInfo takes separate where and order strings and yields a
            // plain List<TaskInfo>, not the TaskInfoOperating used by the Gantt exports.
            ret = taskService.GetTaskInfo(strPrjID, strSqlWhere, strSqlOrder);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<TaskInfo> lstTaskInfo = ret.data as List<TaskInfo>;



            NPOIExcelOperTask myExcelOper = new NPOIExcelOperTask();

            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // Project info and members go to the writer along with the task list, and the login
            // name is passed through unchanged.
            if (!myExcelOper.WriteExcelTaskInfo(strLoginName, infoTaskCfg, infoPrj, listMember, lstTaskInfo))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            myExcelOper.CloseExcel();

            return true;
        }


        /// <summary>
        /// 现实项目进度计划任务的新方法
        /// </summary>
        /// <param name="strLoginName">登录人</param>
        /// <param name="strExportReportDefID">导出的模版定义ID</param>
        /// <param name="strSqlWhere">SQL条件</param>
        /// <param name="strSqlOrder">SQL排序</param>
        /// <param name="strResultFileName">输出的EXCEL全路径</param>
        /// <param name="strErrInfo">错误信息</param>
        /// <returns></returns>
        public bool ZenvitiaPMTaskExport2(string strLoginName, string strExportReportDefID,  string strSqlWhere, string strSqlOrder, ref string strResultFileName, ref string strErrInfo)
        {
            // Unlike ZenvitiaPMTaskExport, this variant takes no project ID; tasks are selected
            // only by the caller's where and order strings.
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
            
            TalviRaService serviceTalviRa = new TalviRaService();
            Ret ret = serviceTalviRa.GetTalviRaInfo(strExportReportDefID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo infoTalviRa = ret.data as TalviRaInfo;
            string strType = infoTalviRa.CN_S_TYPE;
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }

            if (strType != "PMTASK")
            {
                strErrInfo = "所选择的报表类型不是PMTASK,无法处理！";
                return false;
            }
            ret = serviceTalviRa.GetPMTaskCfgInfo(infoTalviRa.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMTaskCfgInfo infoTaskCfg = ret.data as PMTaskCfgInfo;
            if (infoTaskCfg == null)
            {
                strErrInfo = "得到项目的配置信息失败";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            if (!DownloadTemple(infoTalviRa.CN_G_TEMPLATE_FILEID, infoTalviRa.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            Byte[] lb_data = DicTemplateFile[infoTalviRa.CN_G_TEMPLATE_FILEID]; 
            


            TaskService taskService = new TaskService();
            // GetTaskInfo2 takes only the where and order strings; no project info or member list
            // is fetched for this report.
            ret = taskService.GetTaskInfo2(strSqlWhere, strSqlOrder);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            List<TaskInfo> lstTaskInfo = ret.data as List<TaskInfo>;



            NPOIExcelOperTask myExcelOper = new NPOIExcelOperTask();

            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // WriteExcelTaskInfo2 receives just the login name, task config and task list.
            if (!myExcelOper.WriteExcelTaskInfo2(strLoginName, infoTaskCfg,  lstTaskInfo))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            myExcelOper.CloseExcel();

            return true;
        }


        /// <summary>
        /// 现实项目延迟申请表导出
        /// </summary>
        /// <param name="strLoginName">登录人</param>
        /// <param name="strExportReportDefID">导出报表的模板ID</param>
        /// <param name="strSqlWhere">SQL中的条件</param>
        /// <param name="strSqlOrder">SQL中的排序方式</param>
        /// <param name="strResultFileName">输出的EXCEL全路径</param>
        /// <param name="strErrInfo">错误信息</param>
        /// <returns></returns>
        public bool ZenvitiaTaskDelayApplyExport(string strLoginName, string strExportReportDefID,  string strSqlWhere, string strSqlOrder, ref string strResultFileName, ref string strErrInfo)
        {
            // Delay application export accepts only definitions whose trimmed type is "PMDELAY",
            // and it has no project ID parameter.
            if (!bInit)
            {
                strErrInfo = "请初始化服务！";
                return false;
            }
            if (!IsGuid(strExportReportDefID))
            {
                strErrInfo = "导出的报表定义ID不为guid格式！";
                return false;
            }
            TalviRaService service = new TalviRaService();
            Ret ret = service.GetTalviRaInfo(strExportReportDefID);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            TalviRaInfo infoTalviRa = ret.data as TalviRaInfo;
            string strType = infoTalviRa.CN_S_TYPE;
            if (!String.IsNullOrEmpty(strType))
            {
                strType = strType.Trim();
            }

            if (strType != "PMDELAY")
            {
                strErrInfo = "所选择的报表类型不是PMDELAY,无法处理！";
                return false;
            }
            // The config XML is parsed into a PMTaskDelay object; a null result after a success
            // code is reported as a config failure.
            ret = service.GetPMTaskDelayCfgInfo(infoTalviRa.CN_S_CONFIG_XML);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
            PMTaskDelay infoTaskDelay = ret.data as PMTaskDelay;
            if (infoTaskDelay == null)
            {
                strErrInfo = "得到项目的配置信息失败";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_G_TEMPLATE_FILEID))
            {
                strErrInfo = "excel导出模版文件ID为空";
                return false;
            }
            if (string.IsNullOrEmpty(infoTalviRa.CN_S_FILE_SERVER))
            {
                strErrInfo = "文件服务器标识为空";
                return false;
            }
            if (String.IsNullOrEmpty(infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = "文件名称为空";
                return false;
            }
            if (!DownloadTemple(infoTalviRa.CN_G_TEMPLATE_FILEID, infoTalviRa.CN_S_FILE_SERVER, ref strErrInfo))
            {
                return false;
            }
            Byte[] lb_data = DicTemplateFile[infoTalviRa.CN_G_TEMPLATE_FILEID];

            // The delay service comes from the ValdaNex.PMTaskDelay namespace, written out in full
            // here, and selects rows by the caller's where and order strings.
            ValdaNex.PMTaskDelay.PMTaskDelayService service2 = new ValdaNex.PMTaskDelay.PMTaskDelayService();
            ret =service2.GetPMTaskDelayInfo(strSqlWhere, strSqlOrder);
            if (ret.code != "00000")
            {
                strErrInfo = ret.msg;
                return false;
            }
           List<ValdaNex.PMTaskDelay.PMTaskDelayInfo> lstDelayInfo = ret.data as List<ValdaNex.PMTaskDelay.PMTaskDelayInfo>;
            


            NPOIExcelOperTaskDelay myExcelOper = new NPOIExcelOperTaskDelay();

            if (!myExcelOper.OpenExcel(lb_data, infoTalviRa.CN_S_FILE_NAME))
            {
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            // The config and the delay list are passed by ref, so the writer may replace either
            // object; neither local is read again after this call.
            if (!myExcelOper.WriteOperTaskDelayToExcel(strLoginName, ref infoTaskDelay, ref lstDelayInfo))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            //生成一个不重复的文件时
            strResultFileName = FileDir + Guid.NewGuid().ToString("B") + myExcelOper.GetExcelType();
            if (!myExcelOper.SaveExcel(strResultFileName))
            {
                myExcelOper.CloseExcel();
                strErrInfo = myExcelOper.GetLastError();
                return false;
            }
            myExcelOper.CloseExcel();

            return true;
        }

        #region 基础的方法
        /// <summary>
        /// 判断是否是guid
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        bool IsGuid(string guid)
        {
            // Only whether parsing succeeds matters; the parsed value is discarded. For example,
            // "" and "abc" return false, while "3f2504e0-4f89-11d3-9a0c-0305e82c3301" returns
            // true.
            Guid result = Guid.Empty;
            return Guid.TryParse(guid, out result);
        }
        #endregion
    }
}
