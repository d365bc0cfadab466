/*
 * Serves project data to callers as Ret objects whose code, msg and data fields carry the outcome.
 * The two event-list methods build an XML request from a RequestConfig template and the session
 * user. They send it to the ZenvitiaWebS service and copy the paged reply into a ResultInfo. The
 * tag, tag-tree and task methods instead query database tables through the inherited db FluentData
 * context. Each public method catches its exceptions and reports them as ResultCode.UNKNOWN with
 * the exception text, so callers test code rather than catching.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        #region 通用查询实例
        /// <summary>
        /// 得到项目事件状态列表
        /// </summary>
        public Ret PrjEventStateGetList()
        {
            Ret ret = new Ret();
            try
            {
                // The session user supplies the ID, name and session ID sent with the request; if
                // reading it throws, the catch below reports UNKNOWN like any other failure.
                UserInfo info = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // string.Format fills the template by position, so the argument order here (the
                // literal "0", then user ID, name and session ID) must match the placeholders in
                // RequestConfig.PrjEventStatusGetList.
                string xml = string.Format(
                            RequestConfig.PrjEventStatusGetList,
                            "0", info.ID, info.Name, info.SessionID);
                COIResponse response = zenvitiaWebS.PrjEventStatusGetList(xml);
                // A zero nErrCode means the service accepted the call; any other value returns
                // WEBSERVICE_UNKNOWN_ERROR with pszResult appended to msg as the error text.
                if (response.nErrCode == 0)
                {
                    // An empty reply is still SUCCESS, but with data null and an explanatory msg,
                    // so callers must check data as well as code.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        //返回列表查询结果必须是单节点
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        ResultInfo result = new ResultInfo();
                        // The paging fields use the // XPath, so they are found anywhere in the
                        // reply document regardless of nesting.
                        result.Records = XmlFun.selectNodeValue(doc, "//Records"); ;
                        result.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                        result.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                        result.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                        result.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                        result.Body = new List<PrjEventStatusInfo>();
                        // One PrjEventStatusInfo is added per Status element under Body, in
                        // document order; Body is created beforehand, so a reply without such
                        // elements yields an empty list rather than null.
                        XmlNodeList nodeList = doc.SelectNodes("//Body/Status");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                // The XPath selects only elements, so the cast yields an
                                // XmlElement for each node.
                                XmlElement elem = node as XmlElement;
                                PrjEventStatusInfo value = new PrjEventStatusInfo();
                                // Type, Order, Img and ImgColor are read as attributes of Status,
                                // while Name and Desc are read through the node-value helper from
                                // inside the element.
                                value.Type = XmlFun.selectAttributValue(elem, "Type");
                                value.Order = XmlFun.selectAttributValue(elem, "Order");
                                value.Img = XmlFun.selectAttributValue(elem, "Img");
                                value.ImgColor = XmlFun.selectAttributValue(elem, "ImgColor");
                                value.Name = XmlFun.selectNodeValue(elem, "Name");
                                value.Desc = XmlFun.selectNodeValue(elem, "Desc");
                                result.Body.Add(value);
                            }
                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = ""; ;
                        ret.data = result;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "项目事件状态列表为空！"; ;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.PrjEventStatusGetList：" + response.pszResult; ;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() includes the exception type, message and stack trace, so the full
                // diagnostic reaches the caller in msg.
                ret.msg = "得到项目事件状态列表失败(ProjectService.PrjEventStateGetList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到事件列表（2015/6/11）
        /// </summary>
        public Ret PrjEventGetList(dynamic query)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo info = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Each member of the dynamic query is bound at runtime, so its name must match
                // what the caller's object exposes; values fill the PrjEvent_GetList template by
                // position, with the literal "0" third and the user's ID, name and session ID
                // last.
                string xml = string.Format(
                            RequestConfig.PrjEvent_GetList,
                            query.session,
                            query.page,
                            "0",
                            query.PrjID,
                            query.Attrs,
                            query.FilterWhere,
                            query.GroupField,
                            query.TotalField,
                            query.orderby,
                            query.psize,
                            info.ID, info.Name, info.SessionID);
                // Outcome rules match the status list: zero nErrCode with text is parsed, zero
                // with empty text is SUCCESS with null data, and non-zero returns the service text
                // as the error.
                COIResponse response = zenvitiaWebS.PrjEventGetList(xml);
                if (response.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        //返回列表查询结果必须是单节点
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        ResultInfo result = new ResultInfo();
                        result.Records = XmlFun.selectNodeValue(doc, "//Records"); ;
                        result.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                        result.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                        result.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                        result.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                        result.Body = new List<PrjEventInfo>();
                        XmlNodeList nodeList = doc.SelectNodes("//Body/Event");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                XmlElement elem = node as XmlElement;
                                // Each Event element becomes one PrjEventInfo; the 23 fields from
                                // ID to RespDepName come from attributes, while Title, Content,
                                // PrjName, Tag and RelPerson come from the node-value helper.
                                PrjEventInfo value = new PrjEventInfo();
                                value.ID = XmlFun.selectAttributValue(elem, "ID");
                                value.Code = XmlFun.selectAttributValue(elem, "Code");
                                value.Type = XmlFun.selectAttributValue(elem, "Type");
                                value.State = XmlFun.selectAttributValue(elem, "State");
                                value.PrjID = XmlFun.selectAttributValue(elem, "PrjID");
                                value.Phase = XmlFun.selectAttributValue(elem, "Phase");
                                value.VerID = XmlFun.selectAttributValue(elem, "VerID");
                                value.Classify = XmlFun.selectAttributValue(elem, "Classify");
                                value.Version = XmlFun.selectAttributValue(elem, "Version");
                                value.Quadrant = XmlFun.selectAttributValue(elem, "Quadrant");
                                value.Takeon = XmlFun.selectAttributValue(elem, "Takeon");
                                value.TakeonName = XmlFun.selectAttributValue(elem, "TakeonName");
                                value.TaskID = XmlFun.selectAttributValue(elem, "TaskID");
                                value.PlanClose = XmlFun.selectAttributValue(elem, "PlanClose");
                                value.CloseTime = XmlFun.selectAttributValue(elem, "CloseTime");
                                value.GapDay = XmlFun.selectAttributValue(elem, "GapDay");
                                value.ReplyCount = XmlFun.selectAttributValue(elem, "ReplyCount");
                                value.ClickCount = XmlFun.selectAttributValue(elem, "ClickCount");
                                value.Creator = XmlFun.selectAttributValue(elem, "Creator");
                                value.CreatorName = XmlFun.selectAttributValue(elem, "CreatorName");
                                value.CreateTime = XmlFun.selectAttributValue(elem, "CreateTime");
                                value.RespDepID = XmlFun.selectAttributValue(elem, "RespDepID");
                                value.RespDepName = XmlFun.selectAttributValue(elem, "RespDepName");
                                value.Title = XmlFun.selectNodeValue(elem, "Title");
                                value.Content = XmlFun.selectNodeValue(elem, "Content");
                                value.PrjName = XmlFun.selectNodeValue(elem, "PrjName");
                                value.Tag = XmlFun.selectNodeValue(elem, "Tag");
                                value.RelPerson = XmlFun.selectNodeValue(elem, "RelPerson");
                                result.Body.Add(value);
                            }
                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = ""; ;
                        ret.data = result;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "项目事件状态列表为空！"; ;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.PrjEventGetList：" + response.pszResult; ;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目事件状态列表失败(ProjectService.PrjEventStateGetList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 项目标签
        /// <summary>
        /// 得到标签列表
        /// </summary>
        public Ret GetTagList(string project_id)
        {
            Ret ret = new Ret();
            try
            {
                // Returns every tag row stored for the project, mapped by Reader_ProjectTag; a
                // project_id with no rows gives an empty list with SUCCESS, not an error.
                List<ProjectTagInfo> tagInfos = db.Select<ProjectTagInfo>("*")
                    .From("OI_PM_PRJ_TAG_DEF")
                    .Where("CN_G_PRJ_ID=@id")
                    .Parameter("id", project_id)
                    .QueryMany(Reader_ProjectTag);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = tagInfos;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到标签列表失败(ProjectService.GetTagList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 新增标签
        /// </summary>
        public Ret AddTag(string project_id, string id, string title, string color)
        {
            Ret ret = new Ret();
            try
            {
                // project_id, id and color are required and checked in that order, so only the
                // first missing one is reported; title is not checked and is written as given.
                if (string.IsNullOrEmpty(project_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：project_id空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(color))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：color空";
                    ret.data = null;
                    return ret;
                }

                // The row is stored under the project and tag ID; if the database rejects the
                // insert, the exception is reported as UNKNOWN.
                db.Insert("OI_PM_PRJ_TAG_DEF")
                    .Column("CN_G_PRJ_ID", project_id)
                    .Column("CN_N_TAG_ID", id)
                    .Column("CN_S_TAG_NAME", title)
                    .Column("CN_S_BK_COLOR", color)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增标签失败(ProjectService.AddTag)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 更新标签
        /// </summary>
        public Ret UpdTag(string project_id, string id, string title)
        {
            Ret ret = new Ret();
            try
            {
                // Only the name is updated, so the colour stays as inserted; a null title is
                // stored as an empty string.
                if (string.IsNullOrEmpty(project_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：project_id空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Execute's affected-row count is ignored, so a project and tag pair that matches
                // no row still returns SUCCESS.
                db.Sql("update OI_PM_PRJ_TAG_DEF set CN_S_TAG_NAME=@title" +
                    " where CN_G_PRJ_ID=@project_id" +
                    " and CN_N_TAG_ID=@id"
                    )
                    .Parameter("title", title ?? "")
                    .Parameter("project_id", project_id)
                    .Parameter("id", id)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新标签失败(ProjectService.UpdTag)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除标签
        /// </summary>
        public Ret DelTag(string project_id, string id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(project_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：project_id空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Removes only rows matching both the project and the tag ID; the row count is not
                // checked, so deleting an absent tag also reports SUCCESS.
                db.Sql("delete from OI_PM_PRJ_TAG_DEF where CN_G_PRJ_ID=@project_id" +
                    " and CN_N_TAG_ID=@id"
                    )
                    .Parameter("project_id", project_id)
                    .Parameter("id", id)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除标签失败(ProjectService.DelTag)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Row mapper for GetTagList: CN_N_TAG_ID is read as a 16-bit integer and turned into text,
        /// so a stored 12 becomes "12" in ProjectTagInfo.
        /// </summary>
        private void Reader_ProjectTag(ProjectTagInfo projectTag, IDataReader row)
        {
            projectTag.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            projectTag.CN_N_TAG_ID = row.GetInt16("CN_N_TAG_ID").ToString();
            projectTag.CN_S_TAG_NAME = row.GetString("CN_S_TAG_NAME");
            projectTag.CN_S_BK_COLOR = row.GetString("CN_S_BK_COLOR");
        }
        #endregion

        #region 项目标签树
        /// <summary>
        /// 得到标签组
        /// </summary>
        public Ret GetPMTagGroup()
        {
            Ret ret = new Ret();
            try
            {
                // Lists each distinct group name among active tags (CN_C_ISOK='Y'); the empty
                // group is returned as stored, not under the 未分组标签 label that GetPMTagList uses.
                List<string> groupInfos = db.Select<string>("distinct CN_S_GROUP")
                    .From("OI_PM_TAG")
                    .Where("CN_C_ISOK='Y'")
                    .QueryMany();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = groupInfos;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目标签分组失败(ProjectService.GetPMTagGroup)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到标签组标签
        /// </summary>
        public Ret GetPMTagGroupList(string group)
        {
            Ret ret = new Ret();
            try
            {
                // 未分组标签 is the label GetPMTagList gives the empty group, so it is turned back into
                // the stored empty string before querying; any other name is passed through as
                // given.
                if (group == "未分组标签")
                {
                    group = "";
                }
                // Only active tags of the group are returned, newest CN_T_CREATE first, mapped by
                // Reader_PMTag.
                List<PMTagInfo> tagInfos = db.Select<PMTagInfo>("*")
                    .From("OI_PM_TAG")
                    .Where("CN_S_GROUP=@group and CN_C_ISOK='Y'")
                    .Parameter("group", group)
                    .OrderBy("CN_T_CREATE desc")
                    .QueryMany(Reader_PMTag);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = tagInfos;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目标签列表失败(ProjectService.GetPMTagGroupList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到标签树标签
        /// </summary>
        public Ret GetPMTagList()
        {
            Ret ret = new Ret();
            try
            {
                // Builds the tag tree with one query for the distinct active group names, then one
                // query per group for its active tags, newest first.
                List<string> groups = db.Select<string>("distinct CN_S_GROUP")
                    .From("OI_PM_TAG")
                    .Where("CN_C_ISOK='Y'")
                    .QueryMany();
                List<PMTagGroupInfo> groupInfos = new List<PMTagGroupInfo>();
                foreach (string group in groups)
                {
                    PMTagGroupInfo groupInfo = new PMTagGroupInfo();
                    // The display name is trimmed, but the tag query below binds the untrimmed
                    // value so it compares against the text as stored.
                    groupInfo.group = group.Trim();
                    groupInfo.tag = db.Select<PMTagInfo>("*")
                        .From("OI_PM_TAG")
                        .Where("CN_S_GROUP=@group and CN_C_ISOK='Y'")
                        .Parameter("group", group)
                        .OrderBy("CN_T_CREATE desc")
                        .QueryMany(Reader_PMTag);
                    // A group that is empty after trimming is shown as 未分组标签, the label
                    // GetPMTagGroupList maps back to the empty group.
                    if (string.IsNullOrEmpty(groupInfo.group))
                    {
                        groupInfo.group = "未分组标签";
                    }
                    groupInfos.Add(groupInfo);
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = groupInfos;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目标签失败(ProjectService.GetPMTagList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        #endregion

        #region 映射到任务实体
        /// <summary>
        /// Returns one page of OI_TASK rows, newest CN_T_CREATE first, filtered by the caller's
        /// condition text, which is placed into the WHERE clause as is with no bound parameters.
        /// </summary>
        public Ret WorkList(string pindex, string psize, string sql)
        {
            Ret ret = new Ret();
            try
            {
                // Both paging values are required; a value that is not an integer makes int.Parse
                // throw, which the catch reports as UNKNOWN rather than PARAM_ERROR.
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                int i_pindex = int.Parse(pindex);
                int i_psize = int.Parse(psize);
                // with ( nolock ) is a SQL Server hint that reads without taking shared locks, so
                // rows from uncommitted transactions may appear in the page.
                List<WorkInfo> projectAttrTitles = db.Select<WorkInfo>("*")
                    .From("OI_TASK with ( nolock )")
                    .Where(sql)
                    .OrderBy("CN_T_CREATE desc")
                    .Paging(i_pindex, i_psize)
                    .QueryMany(Reader_Work);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = projectAttrTitles;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败(ProjectService.WorkList)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Runs one unpaged OI_TASK query per condition and returns a list of lists whose positions
        /// match the conditions' positions; an empty where gives an empty outer list, and a failure
        /// in any query discards all results.
        /// </summary>
        public Ret WorkGroupList(List<string> where)
        {
            Ret ret = new Ret();
            try
            {
                List<List<WorkInfo>> lists = new List<List<WorkInfo>>();
                foreach (string sql in where)
                {
                    // Each condition string is used verbatim as the WHERE clause, with the same
                    // nolock read and newest-first ordering as WorkList.
                    List<WorkInfo> heads = db.Select<WorkInfo>("*")
                        .From("OI_TASK with ( nolock )")
                        .Where(sql)
                        .OrderBy("CN_T_CREATE desc")
                        .QueryMany(Reader_Work);
                    lists.Add(heads);
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lists;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到分组任务失败(ProjectService.WorkGroupList())，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }



        #endregion
    }
}
