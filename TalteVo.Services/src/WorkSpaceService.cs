/*
 * Manages the current user's workspaces in the OI_SYS_MY_WORKSPACE table and their text content in
 * OI_SYS_BLOB, using the inherited db context for SQL and the NetDisk web service for creating and
 * deleting items. Every public method returns a Ret whose code, msg and data report the outcome;
 * exceptions are caught and turned into an error code instead of being thrown. Object ids are
 * stored with their braces removed, so every lookup by object or blob id strips "{" and "}" first.
 * Content is written as UTF-8 bytes and read back by Reader_Blob with the same encoding. The
 * values listed by GetWorkSpaceGroup are meant to come back as query.group_key, which the list and
 * count methods use as a filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using Newtonsoft.Json;
using FluentData;
using TalteVo.Core;
using System.Configuration;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public class WorkSpaceService : DataService<WorkSpaceInfo>
    {
        /// <summary>
        /// 得到分页的workspace列表
        /// </summary>
        /// <param name="query">查询参数</param>
        /// <returns></returns>
        public Ret GetWorkSpaceList(dynamic query=null)
        {
            // The result starts empty, and each early return fills all three of code, msg and data
            // so callers never see a partly set result.
            Ret rst = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：query空";
                    rst.data = null;
                    return rst;
                }
                // pindex and psize are read through dynamic binding, so they must be strings for
                // IsNullOrEmpty to bind; a value of another type throws and is reported by the
                // catch as DB_SELECT_ERROR.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：query.pindex空";
                    rst.data = null;
                    return rst;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：query.psize空";
                    rst.data = null;
                    return rst;
                }
                Int32 cur_page=1;
                Int32 page_size=10;
                // TryParse overwrites the starting values even when it fails: a pindex such as
                // "abc" leaves cur_page at 0, not 1, and the same holds for page_size.
                Int32.TryParse(query.pindex, out cur_page);
                Int32.TryParse(query.psize, out page_size);
                ISelectBuilder<WorkSpaceInfo> qb = db.Select<WorkSpaceInfo>("*").From("OI_SYS_MY_WORKSPACE");
                // Only workspaces owned by the session user and in the fixed editing state are
                // listed; GetWorkSpaceCount applies the same conditions, and the two must stay in
                // step or the page count will not match the rows.
                qb = qb.Where("CN_S_OWNER_ID=@uid").Parameter("uid", user.ID).AndWhere("CN_S_STATE='编辑'");
                // group_type picks at most one extra filter: "0" matches the group name, "1" the
                // last-modified day and "2" the creation day. Any other value, or none at all,
                // adds no group filter.
                if (query.group_type == "0")
                {
                    qb = qb.AndWhere("CN_S_GROUP_NAME=@name").Parameter("name", query.group_key);
                }
                if (query.group_type == "1")
                {
                    // SQL Server style 102 renders a date as yyyy.mm.dd, so a group_key in the
                    // yyyy-mm-dd form that GetWorkSpaceGroup returns has its dashes turned into
                    // dots before the comparison.
                    qb = qb.AndWhere("CONVERT(VARCHAR(10),CN_T_LAST_MODIFY,102)=@dt").Parameter("dt", query.group_key.Replace("-", "."));
                }
                if (query.group_type == "2")
                {
                    qb = qb.AndWhere("CONVERT(VARCHAR(10),CN_T_CREATE,102)=@dt").Parameter("dt", query.group_key.Replace("-", "."));
                }
                if (!string.IsNullOrEmpty(query.workspace_name))
                {
                    // The name is wrapped in % on both sides, so any workspace whose name contains
                    // the text matches.
                    qb = qb.AndWhere("CN_S_NAME like @wsname").Parameter("wsname", "%"+query.workspace_name+"%");
                }
                // Newest edits come first. The same query object is passed to GetWorkSpaceCount so
                // that the total counts the filtered rows and not just the current page.
                List<WorkSpaceInfo> list = qb.Paging(cur_page, page_size).OrderBy("CN_T_LAST_MODIFY desc").QueryMany(Reader_WorkSpaceInfo);
                ResultInfo ret = new ResultInfo();
                ret.CurPage = cur_page.ToString();
                ret.PageSize = page_size.ToString();
                // If the count call fails, its data is null and the total falls back to 0 instead
                // of making this call fail.
                ret.Records = (GetWorkSpaceCount(query).data ?? 0).ToString();
                ret.TotalPages = "1";
                ret.Body = list;

                int pagesize = int.Parse(ret.PageSize);
                int recured = int.Parse(ret.Records);
                // Total pages is the record count divided by the page size, rounded up. For
                // example, 23 records with a size of 10 give 23 % 10 = 3 > 0, so 2 + 1 = 3 pages;
                // 20 records give exactly 2, and 0 records give "0". A page size of 0 makes the
                // modulo throw, and the catch reports it.
                if(recured%pagesize>0)
                    ret.TotalPages = ((recured / pagesize) + 1).ToString();
                else
                    ret.TotalPages = (recured / pagesize).ToString();

                rst.code = ResultCode.SUCCESS;
                rst.data = ret;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "得到workspace列表失败(WorkSpaceService.GetWorkSpaceList())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }


        /// <summary>
        /// 得到全部WorkSpace列表
        /// </summary>
        public Ret GetWorkSpaceAll()
        {
            Ret rst = new Ret();
            try
            {
                                                       
                // No owner or state filter is applied here, so every row in the table is returned,
                // whoever owns it.
                List<WorkSpaceInfo> list = db.Select<WorkSpaceInfo>("*").From("OI_SYS_MY_WORKSPACE").QueryMany(Reader_WorkSpaceInfo);
                                    
                rst.code = ResultCode.SUCCESS;
                rst.data = list;
                rst.msg = "";
                    
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "得到全部workspace失败(WorkSpaceService.GetWorkSpaceAll())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 得到workspace描述信息
        /// </summary>
        /// <param name="id">workspace编号</param>
        /// <returns></returns>
        public Ret GetWorkSpaceInfo(string id = "", string name = "")
        {
            Ret rst = new Ret();
            try
            {                
                ISelectBuilder<WorkSpaceInfo> qb = db.Select<WorkSpaceInfo>("*").From("OI_SYS_MY_WORKSPACE");
                // At least one key is required. When both are given, id wins and name is ignored.
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id name空";
                    rst.data = null;
                    return rst;
                }
                if (!string.IsNullOrEmpty(id))
                {
                    // The id is compared as given, without the brace stripping that the blob and
                    // object-id methods apply.
                    qb.Where("CN_G_ID=@id").Parameter("id", id);
                }
                else
                {
                    qb.Where("CN_S_NAME=@name").Parameter("name", name);
                }
                WorkSpaceInfo list = qb.QuerySingle(Reader_WorkSpaceInfo);
                rst.code = ResultCode.SUCCESS;
                rst.data = list;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "得到workspace信息失败(WorkSpaceService.GetWorkSpaceInfo())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 得到workspacelist总数
        /// </summary>
        /// <param name="query">查询参数</param>
        /// <returns></returns>
        public Ret GetWorkSpaceCount(object query = null)
        {
            Ret rst = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The count runs over the same owner and editing-state base as GetWorkSpaceList. A
                // null query counts all of the user's editing workspaces with no further filter.
                ISelectBuilder<int> qb = db.Select<int>("count(1)").From("OI_SYS_MY_WORKSPACE");
                qb = qb.Where("CN_S_OWNER_ID=@uid").Parameter("uid", user.ID).AndWhere("CN_S_STATE='编辑'");
                if (query != null)
                {
                    // The parameter is typed object so it can default to null, and it is read as
                    // dynamic so the same member names as the list query can be used.
                    dynamic q = query;
                    if (q.group_type == "0")
                    {
                        qb = qb.AndWhere("CN_S_GROUP_NAME=@name").Parameter("name", q.group_key);
                    }
                    if (q.group_type == "1")
                    {
                        qb = qb.AndWhere("CONVERT(VARCHAR(10),CN_T_LAST_MODIFY,102)=@dt").Parameter("dt", q.group_key.Replace("-", "."));
                    }
                    if (q.group_type == "2")
                    {
                        qb = qb.AndWhere("CONVERT(VARCHAR(10),CN_T_CREATE,102)=@dt").Parameter("dt", q.group_key.Replace("-", "."));
                    }
                    if (!string.IsNullOrEmpty(q.workspace_name))
                    {
                        qb = qb.AndWhere("CN_S_NAME like @wsname").Parameter("wsname", "%" + q.workspace_name + "%");
                    }
                }
                // QuerySingle on the count(1) select yields the row count as an int, which becomes
                // data.
                int cnt = qb.QuerySingle();
                rst.code = ResultCode.SUCCESS;
                rst.data = cnt;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "得到workspace列表失败(WorkSpaceService.GetWorkSpaceList())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 新增workspace
        /// </summary>
        /// <param name="workspace">workspace对象</param>
        /// <param name="blob">blob数据</param>
        /// <returns></returns>
        public Ret AddWorkSpace(WorkSpaceInfo workspace,string blob)
        {
            Ret rst = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The GUID generated here is returned as data on success. The workspace row itself
                // is not inserted in this method.
                Guid gid = Guid.NewGuid();
                string create_id = gid.ToString();
                DateTime datetime = DateTime.Now;


                //调缓存接口新建
                NetDiskWebS.NetDiskWebS cache= new NetDiskWebS.NetDiskWebS();
                // The service is called first, and the blob is written only if it reports error
                // code 0. The first placeholder is always sent empty. The user id, name and
                // session are passed through unchanged.
                string param_item = String.Format(RequestConfig.WorkspaceCreateItem, "", workspace.CN_G_OBJ_ID, workspace.CN_S_CLS_ID, workspace.CN_S_CLS_NAME, workspace.CN_S_NAME, workspace.CN_S_NOTE, user.ID, user.Name, user.SessionID);
                COIResponse response = cache.WorkspaceCreateItem(param_item);

                if (response.nErrCode == 0)
                {
                    //执行DB接口新建           
                    using (IDbContext ic = db.UseTransaction(true))
                    {
                        // A null or empty blob skips the insert, and the create still counts as a
                        // success.
                        if (!string.IsNullOrEmpty(blob))
                        {
                            byte[] bf = Encoding.UTF8.GetBytes(blob);
                            // The blob is keyed by the object id with braces removed, the same key
                            // that GetBlob and UpdBlob use. The "if not exists" guard keeps any
                            // blob already stored under that id instead of overwriting it or
                            // failing on a duplicate.
                            ic.Sql("if not exists (select 1 from OI_SYS_BLOB where CN_G_ID=@id) insert into OI_SYS_BLOB(CN_G_ID,CN_I_BLOB) values(@id,@blob)").Parameter("id", workspace.CN_G_OBJ_ID.Replace("{", "").Replace("}", "")).Parameter("blob", bf).Execute();
                        }
                        // The insert runs inside an explicit transaction, so it is persisted only
                        // once Commit is reached.
                        ic.Commit();
                    }
                    rst.code = ResultCode.SUCCESS;
                    rst.data = create_id;
                    rst.msg = "";
                }
                else
                {
                    rst.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rst.msg = "WorkspaceCreateItem" + response.pszResult + "，错误码：" + response.nErrCode;
                    rst.data = null;
                }

                
            }
            catch (Exception e)
            {
                // Every exception here, whether from the web service call or from the database, is
                // reported as DB_INSERT_ERROR.
                rst.code = ResultCode.DB_INSERT_ERROR;
                rst.msg = "新增workspace失败(WorkSpaceService.AddWorkSpace())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 更新workspace
        /// </summary>
        /// <param name="workspace">workspace对象</param>
        /// <returns></returns>
        public Ret UpdWorkSpace(WorkSpaceInfo workspace)
        {
            Ret rst = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime datetime = DateTime.Now;
                // The update is limited to the row with this CN_G_ID that the session user
                // currently owns. If no row matches, nothing changes and the call still reports
                // SUCCESS.
                db.Update("OI_SYS_MY_WORKSPACE")
                    .Column("CN_S_NAME", workspace.CN_S_NAME)
                    .Column("CN_S_CLS_ID", workspace.CN_S_CLS_ID)
                    .Column("CN_S_CLS_NAME", workspace.CN_S_CLS_NAME)
                    .Column("CN_G_OBJ_ID", workspace.CN_G_OBJ_ID.Replace("{","").Replace("}",""))
                    .Column("CN_S_GROUP_NAME", workspace.CN_S_GROUP_NAME)
                    .Column("CN_S_OWNER_ID", workspace.CN_S_OWNER_ID)
                    .Column("CN_S_OWNER_NAME", workspace.CN_S_OWNER_NAME)
                    .Column("CN_T_LAST_MODIFY", datetime)
                    .Column("CN_S_NOTE", workspace.CN_S_NOTE)
                    .Column("CN_S_STATE", workspace.CN_S_STATE)
                    .Where("CN_G_ID", workspace.CN_G_ID)
                    .Where("CN_S_OWNER_ID", user.ID).Execute();
                rst.code = ResultCode.SUCCESS;
                rst.data = null;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_UPDATE_ERROR;
                rst.msg = "更新workspace失败(WorkSpaceService.UpdWorkSpace())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 删除workspace
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns></returns>
        public Ret DelWorkSpace(string id)
        {
            Ret rst = new Ret();
            try
            {
                // Only null or an empty string is rejected; an id made only of spaces is passed
                // on.
                if (id == null || id.Length == 0)
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id未指定";
                    rst.data =null;
                    return rst;
                }

                UserInfo user = UserSession.CurrentInfo.User;

                //调缓存接口删除
                NetDiskWebS.NetDiskWebS cache = new NetDiskWebS.NetDiskWebS();
                // The id is wrapped in braces before it is sent; char + string + char concatenates
                // to "{id}". This method only calls the service and does not touch the workspace
                // table.
                string param_item = String.Format(RequestConfig.WorkspaceDeleteItem, '{'+id+'}', user.ID, user.Name, user.SessionID);
                COIResponse response = cache.WorkspaceDeleteItem(param_item);

                if (response.nErrCode == 0)
                {
                    rst.code = ResultCode.SUCCESS;
                    rst.data = null;
                    rst.msg = "";
                }
                else
                {
                    rst.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rst.msg = "WorkspaceDeleteItem" + response.pszResult + "，错误码：" + response.nErrCode;
                    rst.data = null;
                }
                
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_DELETE_ERROR;
                rst.msg = "删除workspace失败(WorkSpaceService.DelWorkSpace())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 删除指定data_id workspace
        /// </summary>
        /// <param name="data_id">编号</param>
        /// <returns></returns>
        public Ret DelWorkSpaceDataId(string data_id)
        {
            Ret rst = new Ret();
            try
            {
                if (string.IsNullOrEmpty(data_id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：data_id空";
                    rst.data = null;
                    return rst;
                }
                // Every row whose object id matches is deleted, whoever owns it, and the related
                // OI_SYS_BLOB row is left in place.
                db.Delete("OI_SYS_MY_WORKSPACE")
                .Where("CN_G_OBJ_ID", data_id.Replace("{", "").Replace("}", "")).Execute();
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = null;
            }
            catch(Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                // The message includes e.ToString(), so it carries the stack trace and not just
                // the exception message.
                rst.msg = "删除指定data_id的workspace失败(WorkSpaceService.DelWorkSpaceDataId)：" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 设置workspace状态
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="state">状态</param>
        /// <returns></returns>
        public Ret SetWorkSpaceState(string id,string state)
        {
            Ret rst = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (string.IsNullOrEmpty(state))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：state空";
                    rst.data = null;
                    return rst;
                }

                // The single stripped value is matched against both the workspace id and the
                // object id, so either one can be used to change the state of every matching row.
                db.Sql("update OI_SYS_MY_WORKSPACE set CN_S_STATE=@state where CN_G_ID=@id or CN_G_OBJ_ID=@id").Parameter("id", id.Replace("{", "").Replace("}", "")).Parameter("state", state).Execute();

                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                // The id is returned as it was received, braces included, not in its stripped
                // form.
                rst.data = id;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "设置workspace状态失败(WorkSpaceService.SetWorkSpaceState())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到workspace分组
        /// </summary>
        /// <param name="type">分组类型0：按名称；1：按最后修改时间；2：按生成日期</param>
        /// <returns></returns>
        public Ret GetWorkSpaceGroup(string type)
        {
            Ret rst = new Ret();
            try
            {
                if (string.IsNullOrEmpty(type))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：type空";
                    rst.data = null;
                    return rst;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // Any type other than "1" or "2" falls back to distinct trimmed group names,
                // returned in no defined order. Unlike the list, this does not filter on state, so
                // groups may appear that have no editing workspaces.
                string sql = "select LTRIM(RTRIM(CN_S_GROUP_NAME)) from OI_SYS_MY_WORKSPACE where CN_S_OWNER_ID=@uid group by LTRIM(RTRIM(CN_S_GROUP_NAME))";
                if (type == "1")
                {
                    // Style 23 gives yyyy-mm-dd. Because that format sorts as text in date order,
                    // "order by dt desc" lists the newest day first, and the strings are exactly
                    // what GetWorkSpaceList expects as group_key.
                    sql = "select CONVERT(varchar(100),CN_T_LAST_MODIFY,23) dt from OI_SYS_MY_WORKSPACE where CN_S_OWNER_ID=@uid group by CONVERT(varchar(100),CN_T_LAST_MODIFY,23) order by dt desc";
                }
                if (type == "2")
                {
                    sql = "select CONVERT(varchar(100),CN_T_CREATE,23) dt from OI_SYS_MY_WORKSPACE where CN_S_OWNER_ID=@uid group by CONVERT(varchar(100),CN_T_CREATE,23) order by dt desc";
                }
                // Each group is a single string column, read straight into a list of strings.
                List<string> groups = db.Sql(sql).Parameter("uid", user.ID).QueryMany<string>();
                rst.code = ResultCode.SUCCESS;
                rst.data = groups;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "得到workspace分组失败(WorkSpaceService.GetWorkSpaceGroup())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到预览配置信息
        /// </summary>
        /// <returns></returns>
        public Ret GetDViewExtension()
        {
            Ret rst = new Ret();
            try
            {
                // The setting must have the form key:ext,ext|key:ext. It is lowercased first, so
                // both keys and extensions are compared in lower case.
                string dview_extension = ConfigurationManager.AppSettings["DView_Extension"];
                if (string.IsNullOrEmpty(dview_extension))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "web.config配置错误(DView_Extension空)";
                    rst.data = null;
                    return rst;
                }
                Dictionary<string, List<string>> ext = new Dictionary<string, List<string>>();
                string[] blocks = dview_extension.ToLower().Split('|');
                for (int i = 0; i < blocks.Length; i++)
                {
                    // Each block is split on ':' and only the first two parts are used. A block
                    // with no ':', such as one left empty by a trailing '|', makes index [1]
                    // throw, and the call reports UNKNOWN.
                    string block_key = blocks[i].Split(':')[0];
                    string block_value = blocks[i].Split(':')[1];
                    // A repeated key merges its lists. For example,
                    // "Image:JPG,PNG|doc:pdf|image:gif" gives image → jpg, png, gif and doc → pdf.
                    if (!ext.ContainsKey(block_key))
                    {
                        ext.Add(block_key, new List<string>());
                    }
                    ext[block_key].AddRange(block_value.Split(','));
                }
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = ext;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到预览配置信息失败,DView_Extension配置错误(WorkSpaceService.GetDViewExtension())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 新增blob
        /// </summary>
        /// <param name="data_id">子对象编号</param>
        /// <param name="blob">blob数据</param>
        /// <returns></returns>
        public Ret AddBlob(string data_id, string blob)
        {
            Ret rst = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                Guid gid = Guid.NewGuid();
                string create_id = gid.ToString();
                DateTime datetime = DateTime.Now;
                // The bytes are encoded before the check, so a null blob throws here and is
                // reported as DB_INSERT_ERROR, while an empty string skips the insert and still
                // reports SUCCESS.
                byte[] bf = Encoding.UTF8.GetBytes(blob);
                if (!string.IsNullOrEmpty(blob))
                {
                    // The content is inserted unconditionally under the stripped id, with no
                    // existence guard like the one in AddWorkSpace.
                    db.Insert("OI_SYS_BLOB").Column("CN_G_ID", data_id.Replace("{", "").Replace("}", "")).Column("CN_I_BLOB", bf).Execute();
                }
                rst.code = ResultCode.SUCCESS;
                rst.data = create_id;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_INSERT_ERROR;
                rst.msg = "add blob失败(WorkSpaceService.AddBlob())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 更新blob
        /// </summary>
        /// <param name="data_id">子对象编号</param>
        /// <param name="blob">blob数据</param>
        /// <returns></returns>
        public Ret UpdBlob(string data_id, string blob)
        {
            Ret rst = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                Guid gid = Guid.NewGuid();
                string create_id = gid.ToString();
                DateTime datetime = DateTime.Now;
                // As in AddBlob, a null blob throws during encoding, and an empty one changes
                // nothing yet still returns SUCCESS.
                byte[] bf = Encoding.UTF8.GetBytes(blob);
                if (!string.IsNullOrEmpty(blob))
                {
                    //同时操作数据 
                    using (IDbContext ic = db.UseTransaction(true))
                    {
                        // The existing row is deleted and the new one inserted inside one
                        // transaction, so the replacement is persisted only when Commit is
                        // reached. This works whether or not a blob already existed for the id.
                        ic.Delete("OI_SYS_BLOB").Where("CN_G_ID", data_id.Replace("{", "").Replace("}", "")).Execute();
                        ic.Insert("OI_SYS_BLOB").Column("CN_G_ID", data_id.Replace("{", "").Replace("}", "")).Column("CN_I_BLOB", bf).Execute();
                        ic.Commit();
                    }
                }
                rst.code = ResultCode.SUCCESS;
                rst.data = create_id;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_INSERT_ERROR;
                rst.msg = "upd blob失败(WorkSpaceService.UpdBlob())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到指定workspace子对象blob数据
        /// </summary>
        /// <param name="data_id">子对象编号</param>
        /// <returns></returns>
        public Ret GetBlob(string data_id)
        {
            Ret rst = new Ret();
            try
            {
                if (string.IsNullOrEmpty(data_id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：data_id空";
                    rst.data = null;
                    return rst;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // The lookup uses the brace-stripped id that the writers store, so "{x}" and "x"
                // find the same row.
                BlobInfo blob = db.Select<BlobInfo>("*").From("OI_SYS_BLOB").Where("CN_G_ID=@id").Parameter("id", data_id.Replace("{", "").Replace("}", "")).QuerySingle(Reader_Blob);
                // A missing row and a stored empty string are treated alike, both reported as
                // DB_SELECT_ERROR with the requested id in the message.
                if (blob == null || string.IsNullOrEmpty(blob.CN_I_BLOB))
                {
                    rst.code = ResultCode.DB_SELECT_ERROR;
                    rst.msg = data_id+"返回blob空";
                    rst.data = null;
                    return rst;
                }
                rst.code = ResultCode.SUCCESS;
                // data is the decoded text, not the raw bytes.
                rst.data = blob.CN_I_BLOB;
                rst.msg = "";
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_INSERT_ERROR;
                rst.msg = "get blob失败(WorkSpaceService.GetBlob())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 工作空间转给
        /// </summary>
        /// <param name="workspace_id">工作空间编号</param>
        /// <param name="id">人员编号</param>
        /// <param name="name">人员名称</param>
        /// <returns></returns>
        public Ret WorkSpaceTo(string workspace_id, string id, string name)
        {
            Ret rst = new Ret();
            try
            {
                if (string.IsNullOrEmpty(workspace_id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：workspace_id空";
                    rst.data = null;
                    return rst;
                }
                if (string.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (string.IsNullOrEmpty(name))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：name空";
                    rst.data = null;
                    return rst;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                                
                // Ownership moves only if the session user owns the workspace. If no row matches,
                // nothing changes and SUCCESS is still returned. Afterwards the workspace drops
                // out of the former owner's list and count queries, which filter on owner id.
                db.Update("OI_SYS_MY_WORKSPACE")
                    .Column("CN_S_OWNER_ID", id)
                    .Column("CN_S_OWNER_NAME", name)
                    .Column("CN_T_LAST_MODIFY", DateTime.Now)
                    .Where("CN_G_ID", workspace_id.Replace("{", "").Replace("}", ""))
                    .Where("CN_S_OWNER_ID", user.ID).Execute();
                                    
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = null;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.DB_UPDATE_ERROR;
                rst.msg = "转给失败(WorkSpaceService.WorkSpaceTo())：" + e.Message;
                rst.data = null;
            }
            return rst;
        }
        #region 私有方法

        /// <summary>
        /// 填充WorkSpaceInfo
        /// </summary>
        /// <param name="workspace"></param>
        /// <param name="row"></param>
        private void Reader_WorkSpaceInfo(WorkSpaceInfo workspace, FluentData.IDataReader row)
        {
            // This maps one row for the list, all and info queries; any exception it throws
            // surfaces through the calling method's catch.
            workspace.CN_G_ID = row.GetString("CN_G_ID");
            workspace.CN_S_NAME = row.GetString("CN_S_NAME");
            workspace.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            // Only the class name is null-safe. A NULL group name, owner id or owner name makes
            // Trim throw, and the caller then reports its select error.
            workspace.CN_S_CLS_NAME = (row.GetString("CN_S_CLS_NAME") ?? "").Trim();
            workspace.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            workspace.CN_S_GROUP_NAME = row.GetString("CN_S_GROUP_NAME").Trim();
            workspace.CN_S_OWNER_ID = row.GetString("CN_S_OWNER_ID").Trim();
            workspace.CN_S_OWNER_NAME = row.GetString("CN_S_OWNER_NAME").Trim();
            // Both dates are reduced to yyyy-MM-dd text, which drops the time of day.
            workspace.CN_T_LAST_MODIFY = row.GetDateTime("CN_T_LAST_MODIFY").ToString("yyyy-MM-dd");
            workspace.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            workspace.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workspace.CN_S_STATE = row.GetString("CN_S_STATE");
        }

        /// <summary>
        /// 填充BlobInfo
        /// </summary>
        /// <param name="blob"></param>
        /// <param name="row"></param>
        private void Reader_Blob(BlobInfo blob, FluentData.IDataReader row)
        {
            blob.CN_G_ID = row.GetString("CN_G_ID");
            // The bytes are decoded as UTF-8, matching the encoding the writers use. A NULL column
            // makes the byte[] cast throw, which GetBlob reports through its catch.
            blob.CN_I_BLOB = Encoding.UTF8.GetString((byte[])row["CN_I_BLOB"],0,((byte[])row["CN_I_BLOB"]).Length);
        }
        #endregion
    }
}
