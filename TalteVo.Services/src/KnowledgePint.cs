/*
 * Provides data access for a four-level knowledge base (areas, groups, knowledge point items and
 * segments) plus named head/footer HTML records, using FluentData queries against the OI_KM_*
 * tables. Groups point to an area. Items point to a group and also carry an area id. Segments
 * point to an item, so list methods take a parent id and detail methods take the row's own id. The
 * data methods wrap their work in try/catch and report through a Ret whose code, msg and data hold
 * the outcome; data carries the result list, a single row, a new id or a paging wrapper. Create
 * and edit methods first count rows with the same name under the same parent and stop with
 * PARAM_ERROR before writing, while two static helpers stream a string to the current HTTP
 * response as a file download.
 */
using System;
using System.Linq;
using System.Text;
using FluentData;
using TalteVo.Core;
using System.Web;

namespace TalteVo.Services
{
    /// <summary>
    /// Service class whose db query builder comes from its DataService base; write methods read the
    /// signed-in user from UserSession to stamp creator and modifier names.
    /// </summary>
    public class KnowledgePint : DataService<KnowledgePint>
    {

        #region 知识点

        /// <summary>
        /// 知识点领域列表
        /// </summary>
        public Ret GetareaList()
        {

            // Ret starts out empty; each path below sets code, msg and data explicitly before
            // returning.
            Ret ret = new Ret();
            try
            {
                // The ORDER BY is carried inside the From text, so areas come back sorted by
                // CN_N_ORDER without an OrderBy call.
                var s = db.Select<KPArea>("*")
                    .From("OI_KM_AREA_DEF order by CN_N_ORDER");
                // KPArea.Kpa is the custom mapping delegate handed to QueryMany to fill each
                // KPArea from the reader row.
                var result = s.QueryMany<KPArea>(KPArea.Kpa);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                // Any failure, including a connection or mapping error, becomes DB_SELECT_ERROR
                // with the exception text appended; nothing propagates to the caller.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点领域列表失败(SysAdmin.GetareaList())" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 知识点分组列表
        /// </summary>
        public Ret GetgroupList(string id)
        {

            // Lists the groups of one area; id is the parent area's CN_G_ID, not a group id.
            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPGroup>(" * ")
                    .From("OI_KM_KP_GROUP ");

                // id is sent as a bound parameter rather than spliced into the SQL text, and
                // results follow CN_N_ORDER.
                s = s.AndWhere("CN_G_AREA_ID = @gid").Parameter("gid", id, DataTypes.Object)
                         .OrderBy("CN_N_ORDER");
                var result = s.QueryMany<KPGroup>(KPGroup.Kpg);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点分组列表失败(SysAdmin.GetgroupList())" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 知识点定义列表
        /// </summary>
        public Ret GetitemList(string id)
        {
            Ret ret = new Ret();
            try
            {
                // Items are listed by parent group here; the area-level item searches below filter
                // on the item's own CN_G_AREA_ID instead.
                var s = db.Select<KPitem>("*")
                        .From("OI_KM_KP_ITEM");

                s = s.AndWhere("CN_G_GROUP_ID = @gid").Parameter("gid", id, DataTypes.Object)
                         .OrderBy("CN_N_ORDER");
                var result = s.QueryMany<KPitem>(KPitem.Kpi);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义列表失败(SysAdmin.GetitemList())" + e.Message;
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// 搜索知识点标题名称
        /// </summary>
        public Ret GetKnowledgepointheaderquery(string title)
        {

            Ret ret = new Ret();
            try
            {
                // Title search across all items regardless of group or area.
                var s = db.Select<KPitem>("*")
                            .From("OI_KM_KP_ITEM");
                // The title is wrapped in % on both sides, so it matches anywhere in
                // CN_S_KP_TITLE; a null or empty title yields "%%", which matches every non-null
                // title.
                s = s.AndWhere("CN_S_KP_TITLE  like  @title").Parameter("title", "%" + title + "%", DataTypes.Object);
                var result = s.QueryMany<KPitem>(KPitem.Kpi);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义失败(SysAdmin.GetKnowledgepointheaderquery())" + e.Message;
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// 搜索知识点标题名称带参数
        /// </summary>
        public Ret GetKnowledgepointheaderqueryaram(string id, string title)
        {

            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPitem>("*")
                            .From("OI_KM_KP_ITEM");
                // Same search narrowed to one area, using the CN_G_AREA_ID that AddItem writes on
                // each item.
                s = s.Where("CN_S_KP_TITLE  like  @title and  CN_G_AREA_ID=@id")
                    .Parameter("title", "%" + title + "%", DataTypes.Object).Parameter("id", id, DataTypes.Object); ;
                var result = s.QueryMany<KPitem>(KPitem.Kpi);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义失败(SysAdmin.GetKnowledgepointheaderqueryaram())" + e.Message;
                ret.data = null;
            }


            return ret;
        }


        /// <summary>
        /// 知识点定义列表模糊查询
        /// </summary>
        public Ret GetKnowledgepointheaderquerygroup(string id, string title)
        {

            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPitem>("*")
                        .From("OI_KM_KP_ITEM");
                // Same search narrowed to one group through CN_G_GROUP_ID.
                s = s.Where("CN_S_KP_TITLE  like  @title and  CN_G_GROUP_ID=@id")
                    .Parameter("title", "%" + title + "%", DataTypes.Object).Parameter("id", id, DataTypes.Object); ;
                var result = s.QueryMany<KPitem>(KPitem.Kpi);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义失败(SysAdmin.GetKnowledgepointheaderqueryaram())" + e.Message;
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// 名称知识点定义列表分页
        /// </summary>
        public Ret GetitemtitleList(string areaid, string title, string pindex, string psize)
        {
            // Paged title search within an area; on success data is a ResultInfo holding page
            // figures and the current page of items.
            Ret ret = new Ret();
            try
            {
                // Missing page values stop here with PARAM_ERROR before any query runs.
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
                // A non-numeric pindex or psize throws FormatException here, which the catch below
                // reports as DB_SELECT_ERROR rather than PARAM_ERROR.
                var iPage = int.Parse(pindex);
                var iPsize = int.Parse(psize);
                // Fetches only the requested page, ordered by CN_N_ORDER, through FluentData's
                // Paging.
                var body = db.Select<KPitem>("*")
                        .From("OI_KM_KP_ITEM")
                        .Where("CN_S_KP_TITLE like @title and CN_G_AREA_ID=@areaid")
                        .Parameter("title", "%" + title + "%", DataTypes.Object)
                        .Parameter("areaid", areaid, DataTypes.Object)
                        .OrderBy("CN_N_ORDER")
                        .Paging(iPage, iPsize)
                        .QueryMany<KPitem>(KPitem.Kpi);
                // Separate count query with the same title and area filter, giving the total
                // record count across all pages.
                var count = db.Sql(@"SELECT COUNT(1)
                            FROM OI_KM_KP_ITEM 
                            where CN_S_KP_TITLE like @title 
                            and CN_G_AREA_ID=@areaid")
                                .Parameter("areaid", areaid, DataTypes.Object)
                                .Parameter("title", "%" + title + "%", DataTypes.Object)
                            .QuerySingle<int>();
                // ResultInfo carries the paging figures as strings next to Body, the list of items
                // for this page.
                var resultinfo = new ResultInfo();
                // CurPage and PageSize echo the caller's strings as given, not the parsed
                // integers.
                resultinfo.CurPage = pindex;
                // Rounds up: count 23 with psize 10 gives 23 % 10 = 3, so 23 / 10 + 1 = 3 pages;
                // count 20 gives 2 and count 0 gives 0. A psize of 0 throws DivideByZeroException,
                // which is caught below.
                resultinfo.TotalPages = (count % iPsize == 0 ? count / iPsize : count / iPsize + 1).ToString();
                resultinfo.PageSize = psize;
                resultinfo.Records = count.ToString();
                resultinfo.Body = body;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = resultinfo;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义列表失败(SysAdmin.GetitemtitleList())" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 知识点定义列表分页
        /// </summary>
        public Ret GetitempagaeList(string id, string pindex, string psize)
        {
            // Same paging flow as GetitemtitleList, but filtered by group id with no title
            // condition.
            Ret ret = new Ret();
            try
            {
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
                // Parsing happens only after both empty checks pass, so null or empty values never
                // reach int.Parse.
                var iPage = int.Parse(pindex);
                var iPsize = int.Parse(psize);

                var body = db.Select<KPitem>("*")
                        .From("OI_KM_KP_ITEM")
                        .Where("CN_G_GROUP_ID = @gid")
                        .Parameter("gid", id, DataTypes.Object)
                        .OrderBy("CN_N_ORDER")
                        .Paging(iPage, iPsize)
                        .QueryMany<KPitem>(KPitem.Kpi);
                // The count uses the same group filter as the page query, so TotalPages matches
                // the rows the paging can reach.
                var count = db.Sql(@"select count(1) from OI_KM_KP_ITEM where CN_G_GROUP_ID = @gid")
                    .Parameter("gid", id, DataTypes.Object)
                            .QuerySingle<int>();
                var resultinfo = new ResultInfo();
                resultinfo.CurPage = pindex;
                // Same round-up as above: 7 items at psize 5 give 7 / 5 + 1 = 2 pages.
                resultinfo.TotalPages = (count % iPsize == 0 ? count / iPsize : count / iPsize + 1).ToString();
                resultinfo.PageSize = psize;
                resultinfo.Records = count.ToString();
                resultinfo.Body = body;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = resultinfo;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义列表失败(SysAdmin.GetitemList())" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 知识点分段列表
        /// </summary>
        public Ret GetsegList(string id)
        {


            // Segments of one knowledge point item, matched on CN_G_KP_ID and sorted by
            // CN_N_ORDER.
            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPSegt>("*")
                        .From("OI_KM_KP_SEGMENT");

                s = s.AndWhere("CN_G_KP_ID = @gid").Parameter("gid", id, DataTypes.Object)
                         .OrderBy("CN_N_ORDER");
                var result = s.QueryMany<KPSegt>(KPSegt.Kps);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点分段定义列表失败(SysAdmin.GetsegList())" + e.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 知识点领域详情
        /// </summary>
        public Ret GetareaInfo(string id)
        {

            Ret ret = new Ret();
            try
            {
                // Detail lookup by primary key CN_G_ID; QuerySingle maps the matching row with
                // KPArea.Kpa.
                var s = db.Select<KPArea>("*")
                    .From("OI_KM_AREA_DEF");
                s = s.AndWhere("CN_G_ID=@gid").Parameter("gid", id, DataTypes.Object)
                    .OrderBy("CN_N_ORDER");
                var result = s.QuerySingle<KPArea>(KPArea.Kpa);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点领域失败(SysAdmin.GetareaInfo())" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Fetches one group by its own CN_G_ID, following the same pattern as GetareaInfo.
        /// </summary>
        public Ret GetgroupInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPGroup>("*")
                        .From("OI_KM_KP_GROUP");

                s = s.AndWhere("CN_G_ID = @gid").Parameter("gid", id, DataTypes.Object)
                         .OrderBy("CN_N_ORDER");
                var result = s.QuerySingle<KPGroup>(KPGroup.Kpg);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点分组失败(SysAdmin.GetgroupInfo())" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 知识点定义详情
        /// </summary>
        public Ret GetitemInfo(string id)
        {


            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPitem>("*")
                        .From("OI_KM_KP_ITEM");

                // Item detail has no ordering since the key selects a single row.
                s = s.AndWhere("CN_G_ID = @gid").Parameter("gid", id, DataTypes.Object);
                var result = s.QuerySingle<KPitem>(KPitem.Kpi);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点定义失败(SysAdmin.GetitemInfo())" + e.Message;
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// 知识点分段详情
        /// </summary>
        public Ret GetsegInfo(string id)
        {

            Ret ret = new Ret();
            try
            {
                // One segment by its own CN_G_ID, not by its parent item id.
                var s = db.Select<KPSegt>("*")
                        .From("OI_KM_KP_SEGMENT");

                s = s.AndWhere("CN_G_ID = @gid").Parameter("gid", id, DataTypes.Object)
                         .OrderBy("CN_N_ORDER");
                var result = s.QuerySingle<KPSegt>(KPSegt.Kps);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取知识点分段定义失败(SysAdmin.GetsegInfo())" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        #region 增删改

        #region 知识点领域

        /// <summary>
        /// 创建知识点领域
        /// </summary>
        /// <param name="areaname">领域名称</param>
        /// <param name="order">排序</param>
        public Ret AddArea(string areaname, string order)
        {
            // Creates an area; on success data carries the new GUID string.
            Ret ret = new Ret();
            try
            {
                // The current user is read before any query; its Name is written to
                // CN_S_CREATOR_NAME.
                var user = UserSession.CurrentInfo.User;
                // Area names are unique across the whole table: any existing row with the same
                // name stops the insert, whatever its order.
                var isrepeat = db.Sql("select count(*) from OI_KM_AREA_DEF where CN_S_AREA_NAME=@name")
                        .Parameter("name", areaname, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "领域已经存在";
                    ret.data = null;
                    return ret;
                }
                // The key is generated here rather than by the database, so the caller can get it
                // back in ret.data.
                var guid = Guid.NewGuid().ToString();
                db.Insert("OI_KM_AREA_DEF")
                     .Column("CN_G_ID", guid)
                    .Column("CN_S_AREA_NAME", areaname)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_N_ORDER", order)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception e)
            {
                // Failures of both the check and the insert share DB_INSERT_ERROR and return the
                // raw exception message.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Renames or reorders the area identified by aid.
        /// </summary>
        public Ret EditArea(string aid, string areaname, string order)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // The CN_G_ID != @gid condition leaves the area's own row out, so saving it with
                // an unchanged name passes the check.
                var isrepeat = db.Sql("select count(*) from OI_KM_AREA_DEF where CN_S_AREA_NAME=@name and CN_G_ID !=@gid")
                        .Parameter("name", areaname, DataTypes.Object)
                        .Parameter("gid", aid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "领域已经存在";
                    ret.data = null;
                    return ret;
                }
                // Only name and order change; creation time and creator stay as AddArea wrote
                // them.
                db.Update("OI_KM_AREA_DEF")
                    .Column("CN_S_AREA_NAME", areaname)
                    .Column("CN_N_ORDER", order)
                    .Where("CN_G_ID", aid, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        public Ret DelArea(string id)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Removes only the area row; this method issues no delete for its groups, items or
                // segments, and an unknown id deletes nothing yet still reports SUCCESS.
                db.Delete("OI_KM_AREA_DEF")
                .Where("CN_G_ID", id, DataTypes.Object)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }


        #endregion

        #region 知识点分组


        /// <summary>
        /// 创建知识点分组
        /// </summary>
        /// <param name="areaid">领域Id</param>
        /// <param name="k">分组</param>
        public Ret AddGroup(string areaid, KPGroup k)
        {
            // Creates a group under areaid from the name, icon font, color and order on k; the key
            // is a new GUID rather than any id on k.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // Group names need to be unique only within one area, so the same name may exist
                // under different areas.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_GROUP where CN_S_GROUP_NAME=@name  and CN_G_AREA_ID =@aid")
                        .Parameter("name", k.CN_S_GROUP_NAME, DataTypes.Object)
                        .Parameter("aid", areaid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "分组已经存在";
                    ret.data = null;
                    return ret;
                }
                var guid = Guid.NewGuid().ToString();
                // CN_G_AREA_ID comes from the areaid argument, not from k.
                db.Insert("OI_KM_KP_GROUP")
                    .Column("CN_G_ID", guid)
                    .Column("CN_G_AREA_ID", areaid)
                    .Column("CN_S_GROUP_NAME", k.CN_S_GROUP_NAME)
                    .Column("CN_S_IMG_FONT", k.CN_S_IMG_FONT)
                    .Column("CN_S_COLOR", k.CN_S_COLOR)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_N_ORDER", k.CN_N_ORDER)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// aramid is the area the group belongs to and scopes the duplicate check; gid selects the
        /// row to update.
        /// </summary>
        public Ret EditGroup(string gid, KPGroup k, string aramid)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // Excluding CN_G_ID = gid lets a group keep its current name when only color or
                // order change.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_GROUP where CN_S_GROUP_NAME=@name and  CN_G_AREA_ID =@aid  and CN_G_ID!=@iid")
                        .Parameter("name", k.CN_S_GROUP_NAME, DataTypes.Object)
                        .Parameter("aid", aramid, DataTypes.Object)
                        .Parameter("iid", gid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "分组已经存在";
                    ret.data = null;
                    return ret;
                }
                // Besides the display fields, this update rewrites CN_T_CREATE and
                // CN_S_CREATOR_NAME with the current time and user; the area link is left as is.
                db.Update("OI_KM_KP_GROUP")
                    .Column("CN_S_GROUP_NAME", k.CN_S_GROUP_NAME)
                    .Column("CN_S_IMG_FONT", k.CN_S_IMG_FONT)
                    .Column("CN_S_COLOR", k.CN_S_COLOR)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_N_ORDER", k.CN_N_ORDER)
                    .Where("CN_G_ID", gid, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除知识点分组
        /// </summary>
        public Ret DelGroup(string gid)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Removes only the group row with this id.
                db.Delete("OI_KM_KP_GROUP")
                .Where("CN_G_ID", gid, DataTypes.Object)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 知识点定义
        /// <summary>
        /// 创建知识点定义
        /// </summary>
        /// <param name="gid">分组Id</param>
        /// <param name="k">知识点</param>
        /// <param name="Knowleid">领域Id</param>
        public Ret AddItem(string gid, KPitem k, string Knowleid)
        {
            // Creates an item under group gid and records Knowleid as its area, which the
            // area-level searches filter on.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // Titles are unique per group: the same title under another group is allowed.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_ITEM where CN_S_KP_TITLE=@name and CN_G_GROUP_ID=@gid")
                        .Parameter("name", k.CN_S_KP_TITLE, DataTypes.Object)
                        .Parameter("gid", gid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "知识点已经存在";
                    ret.data = null;
                    return ret;
                }
                var guid = Guid.NewGuid().ToString();
                // On insert, the creation and modification stamps are both set to now and to the
                // current user.
                db.Insert("OI_KM_KP_ITEM")
                    .Column("CN_G_ID", guid)
                    .Column("CN_G_GROUP_ID", gid)
                    .Column("CN_S_KP_TITLE", k.CN_S_KP_TITLE)
                    .Column("CN_S_KP_TYPE", k.CN_S_KP_TYPE)
                    .Column("CN_S_IMG_FONT", k.CN_S_IMG_FONT)
                    .Column("CN_S_COLOR", k.CN_S_COLOR)
                    .Column("CN_TXT_CONTENT", k.CN_TXT_CONTENT)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_G_AREA_ID", Knowleid)
                    .Column("CN_N_ORDER", k.CN_N_ORDER)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// iid picks the item to update; itemid is bound as the group id that scopes the duplicate
        /// title check.
        /// </summary>
        public Ret EditItem(string iid, KPitem k, string itemid)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_ITEM where CN_S_KP_TITLE=@name and  CN_G_GROUP_ID=@gid and CN_G_ID!=@iid")
                        .Parameter("name", k.CN_S_KP_TITLE, DataTypes.Object)
                        .Parameter("gid", itemid, DataTypes.Object)
                        .Parameter("iid", iid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "知识点已经存在";
                    ret.data = null;
                    return ret;
                }
                // CN_TXT_CONTENT is not written here; body text goes through EditItem_Content, so
                // title fields and body are saved separately.
                db.Update("OI_KM_KP_ITEM")
                    .Column("CN_S_KP_TITLE", k.CN_S_KP_TITLE)
                    .Column("CN_S_KP_TYPE", k.CN_S_KP_TYPE)
                    .Column("CN_S_IMG_FONT", k.CN_S_IMG_FONT)
                    .Column("CN_S_COLOR", k.CN_S_COLOR)
                    .Column("CN_N_ORDER", k.CN_N_ORDER)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Where("CN_G_ID", iid, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Replaces only the item body text and refreshes the modify stamp; no duplicate check runs
        /// and the title is untouched.
        /// </summary>
        public Ret EditItem_Content(string iid, string content)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Matching is by CN_G_ID alone: an unknown iid updates no rows and still returns
                // SUCCESS.
                db.Update("OI_KM_KP_ITEM")
                    .Column("CN_TXT_CONTENT", content)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Where("CN_G_ID", iid, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 删除知识点定义
        /// </summary>
        public Ret DelItem(string iid)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Removes only the item row; this method does not delete its segments.
                db.Delete("OI_KM_KP_ITEM")
                .Where("CN_G_ID", iid, DataTypes.Object)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 知识点分段


        /// <summary>
        /// 创建知识点分段
        /// </summary>
        /// <param name="iid">知识点Id</param>
        /// <param name="name">分段标题</param>
        /// <param name="segt_order">排序</param>
        public Ret AddSetg(string iid, string name, string segt_order)
        {
            // Creates an empty segment under item iid: CN_TXT_CONTENT starts as an empty string
            // and is filled later through EditSetg_Content.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // Segment titles are unique within one item, so two items may each have a segment
                // with the same title.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_SEGMENT where CN_S_SEG_TITLE=@name and CN_G_KP_ID =@gid")
                        .Parameter("name", name, DataTypes.Object)
                        .Parameter("gid", iid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "分段已经存在";
                    ret.data = null;
                    return ret;
                }
                var guid = Guid.NewGuid().ToString();
                db.Insert("OI_KM_KP_SEGMENT")
                    .Column("CN_G_ID", guid)
                    .Column("CN_G_KP_ID", iid)
                    .Column("CN_S_SEG_TITLE", name)
                   .Column("CN_TXT_CONTENT", "")
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_N_ORDER", segt_order)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Renames or reorders a segment; callers pass only the segment id, not its item id.
        /// </summary>
        public Ret EditSetg(string sid, string name, string order)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // The subquery finds the item that owns segment sid, so only sibling segments are
                // checked; @gid serves twice, once to exclude the row itself and once to find its
                // parent.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_SEGMENT where CN_S_SEG_TITLE=@name and CN_G_ID !=@gid and CN_G_KP_ID =(select CN_G_KP_ID from OI_KM_KP_SEGMENT where CN_G_ID =@gid)")
                        .Parameter("name", name, DataTypes.Object)
                        .Parameter("gid", sid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "分段已经存在";
                    ret.data = null;
                    return ret;
                }
                // Content is not changed here, and creation stamps stay as inserted.
                db.Update("OI_KM_KP_SEGMENT")
                    .Column("CN_S_SEG_TITLE", name)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Column("CN_N_ORDER", order)
                    .Where("CN_G_ID", sid, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Replaces the segment body and refreshes modifier and modify time; no duplicate check
        /// applies.
        /// </summary>
        public Ret EditSetg_Content(string sid, string content)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                db.Update("OI_KM_KP_SEGMENT")
                    .Column("CN_TXT_CONTENT", content)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Where("CN_G_ID", sid, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 删除知识点分段
        /// </summary>
        public Ret DelSetg(string sid)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Removes one segment row by id.
                db.Delete("OI_KM_KP_SEGMENT")
                .Where("CN_G_ID", sid, DataTypes.Object)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 增加知识点分段  增加重复性判断
        /// </summary>
        /// <param name="iid">知识点Id</param>
        /// <param name="name">分段标题</param>
        /// <param name="segt_order">排序</param>
        /// <param name="content">分段内容</param>
        public Ret AddSetgexport(string iid, string name, string segt_order, string content)
        {
            // Like AddSetg, but stores the given content at once, so a single call creates a
            // complete segment.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // Same per-item title check as AddSetg; a duplicate returns PARAM_ERROR with its
                // own message and nothing is inserted.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_SEGMENT where CN_S_SEG_TITLE=@name and CN_G_KP_ID =@gid")
                        .Parameter("name", name, DataTypes.Object)
                        .Parameter("gid", iid, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文件已存在";
                    ret.data = null;
                    return ret;
                }
                var guid = Guid.NewGuid().ToString();
                db.Insert("OI_KM_KP_SEGMENT")
                    .Column("CN_G_ID", guid)
                    .Column("CN_G_KP_ID", iid)
                    .Column("CN_S_SEG_TITLE", name)
                   .Column("CN_TXT_CONTENT", content)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_N_ORDER", segt_order)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// Sends content to the browser as an attachment named fileName with the given content
        /// type, then ends the response; it returns no Ret and lets exceptions reach the caller.
        /// </summary>
        public static void WriteFile(string fileName, string contentType, string content)
        {
            // Reads HttpContext.Current, so it works only while a request is being handled.
            HttpContext curContext = HttpContext.Current;
            // URL-encoding keeps non-ASCII names, such as Chinese titles, intact inside the
            // content-disposition header.
            fileName = HttpUtility.UrlEncode(fileName, Encoding.UTF8);
            byte[] _arrDoc = System.Text.Encoding.UTF8.GetBytes(content);
            curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
            // The output buffer is the encoded content with three fixed bytes placed in front of
            // it.
            byte[] nbytes = new byte[_arrDoc.Length + 3];
            nbytes[0] = 0xef;
            nbytes[1] = 0xbb;
            nbytes[2] = 0xbf;
            Array.Copy(_arrDoc, 0, nbytes, 3, _arrDoc.Length);//实现将文件流写入bype[]
            // The buffer is decoded back to chars because this Response.Write overload takes
            // chars; ContentEncoding set above decides how they are encoded on the wire.
            char[] tData = System.Text.Encoding.UTF8.GetChars(nbytes);
            // Clear drops anything already buffered, so the download holds only this content.
            curContext.Response.Clear();
            curContext.Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
            curContext.Response.Charset = "";
            // No-cache keeps browsers and proxies from reusing an earlier download of the same
            // name.
            curContext.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            curContext.Response.ContentType = contentType;
            curContext.Response.Write(tData, 0, tData.Length);
            // Response.End stops request processing, so code after this call in the caller does
            // not run.
            curContext.Response.End();
        }

        /// <summary>
        /// Runs the same steps as WriteFile under its own name; the two bodies are identical.
        /// </summary>
        public static void WriteFileHtml(string fileName, string contentType, string content)
        {
            HttpContext curContext = HttpContext.Current;
            fileName = HttpUtility.UrlEncode(fileName, Encoding.UTF8);
            byte[] _arrDoc = System.Text.Encoding.UTF8.GetBytes(content);
            curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
            byte[] nbytes = new byte[_arrDoc.Length + 3];
            nbytes[0] = 0xef;
            nbytes[1] = 0xbb;
            nbytes[2] = 0xbf;
            Array.Copy(_arrDoc, 0, nbytes, 3, _arrDoc.Length);//实现将文件流写入bype[]
            char[] tData = System.Text.Encoding.UTF8.GetChars(nbytes);
            curContext.Response.Clear();
            curContext.Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
            curContext.Response.Charset = "";
            curContext.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            curContext.Response.ContentType = contentType;
            curContext.Response.Write(tData, 0, tData.Length);
            curContext.Response.End();
        }

        #endregion

        #region //Head及Footer HMTL设置
        /// <summary>
        /// 知识点定义及默认样式列表
        /// </summary>
        public Ret GetHtmlInfo()
        {
            // Lists every head/footer HTML record, with no filter or ordering.
            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPhtml>("*")
                        .From("OI_KM_KP_HTML");
                var result = s.QueryMany<KPhtml>(KPhtml.Kphtml);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取head和footerHTML失败(KnowledgePint.GetHtmlInfo())" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 知识点定义及默认样式列表(获取单条记录)
        /// </summary>
        public Ret GetHtmlInfo(string id)
        {
            // Overload of GetHtmlInfo that fetches one record by CN_G_ID, the GUID that AddHtml
            // returns.
            Ret ret = new Ret();
            try
            {
                var s = db.Select<KPhtml>("*")
                        .From("OI_KM_KP_HTML");
                s = s.AndWhere("CN_G_ID = @gid").Parameter("gid", id, DataTypes.Object);
                var result = s.QuerySingle<KPhtml>(KPhtml.Kphtml);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取head和footerHTML失败(KnowledgePint.GetHtmlInfo())" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 创建head和footerHTMl
        /// </summary>
        /// <param name="k">模型</param>
        public Ret AddHtml(KPhtml k)
        {
            // Creates a head/footer record and returns its new GUID in data.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // HTML record names are unique across the whole table, so a repeated name stops
                // the insert.
                var isrepeat = db.Sql("select count(*) from OI_KM_KP_HTML where CN_TXT_NAME=@name")
                        .Parameter("name", k.CN_TXT_NAME, DataTypes.Object)
                        .QuerySingle<int>();
                if (isrepeat > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "此HTML名称已经存在";
                    ret.data = null;
                    return ret;
                }
                var guid = Guid.NewGuid().ToString();
                db.Insert("OI_KM_KP_HTML")
                    .Column("CN_G_ID", guid)
                    .Column("CN_TXT_NAME", k.CN_TXT_NAME)
                    .Column("CN_TXT_HEAD", k.CN_TXT_HEAD)
                    .Column("CN_TXT_FOOTER", k.CN_TXT_FOOTER)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 删除知识点定义及默认样式
        /// </summary>
        public Ret DelHtml(string id)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Deletes one HTML record by id.
                db.Delete("OI_KM_KP_HTML")
                .Where("CN_G_ID", id, DataTypes.Object)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 编辑--head、footerHMTL
        /// </summary>
        /// <param name="id">主键</param>
        /// <param name="k">模型</param>
        /// <returns>结果</returns>
        public Ret UpdHtml(string id, KPhtml k)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                // Writes name, head and footer straight to the row with this id; no name count
                // runs first.
                db.Update("OI_KM_KP_HTML")
                    .Column("CN_TXT_NAME", k.CN_TXT_NAME)
                    .Column("CN_TXT_HEAD", k.CN_TXT_HEAD)
                    .Column("CN_TXT_FOOTER", k.CN_TXT_FOOTER)
                    .Where("CN_G_ID", id, DataTypes.Object)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #endregion

        #endregion
    }
}
