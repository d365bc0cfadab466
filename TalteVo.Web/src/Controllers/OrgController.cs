/*
 * Serves the address-book pages. Each action reads its inputs from Request by key, builds an
 * anonymous parameter object and calls OrgService, ProfileService, RoleService, AreaService or
 * TaskTemplateService, then turns the returned Ret into a view or a JsonResult. Most JSON actions
 * put an already serialized string into JsonResult.Data, so the browser gets a JSON string it must
 * parse a second time; UserGetRelationWorkNum, ProjectMemberRemove, LoadSList and QryPerson pass
 * objects instead. Tree loading, the attribute pages and their updates share the org-type strings
 * 公司, 单位 and 部门, and tree loading and node creation address the company level with a null or empty
 * ID. The private helpers split the admin lists returned by the service and map grid column names
 * onto the query service's field names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using TalteVo.Services;
using TalteVo.Services.TaskTemplate;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web.Hosting;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// [通讯录控制器]
    /// </summary>
    public class OrgController : Controller
    {
        //
        // GET: /Org/

        #region 组织管理

        /// <summary>
        /// 组织管理页面
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Index()
        {
            // Request's indexer searches the query string, form, cookies and server variables, so
            // appid may come from either the URL or a posted form.
            string app_id = Request["appid"];
            AreaService areaService = new AreaService();
            Ret res = areaService.GetAppInfo(app_id);
            // Every AppInfo returned writes the same two ViewData keys, so the last one wins; an
            // empty list leaves both keys unset.
            foreach (AppInfo item in res.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            // The page opens with no department selected, so DeptID and DeptName start as empty
            // strings.
            ViewData["DeptID"] = "";
            ViewData["DeptName"] = "";
            ViewData["app_id"] = app_id;

            return View();
        }


        /// <summary>
        /// [包括该方法在内的通讯录所有方法，除了AjaxXml方法，其余方法均不会刷新页面]
        /// 这点请通讯录页面js注意
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult OrgAsyncLoadTree()
        {
            // Returns one level of the tree as a JSON array of nodes with id, pId, name, datatype
            // and isParent. With no orgtype the company root comes from BaseGetInfo. With orgtype
            // 公司 the id is nulled so GetOrgList returns the top-level units and departments. Any
            // other orgtype expands that node's children by its id.
            Ret ret = new Ret();
            string id = Request["id"];
            string type = Request["orgtype"];
            // Expanding the company node asks GetOrgList for the top level, which is addressed
            // with a null id rather than with the company's own ID.
            if (type == "公司") { id = null; }

            OrgService srv=new OrgService();
            var base_info = new { id = id, ver = "" };

            List<object> retlist = new List<object>();
            // Only the first load, with no orgtype at all, takes this branch. If BaseGetInfo
            // fails, control falls through to GetOrgList with the same base_info instead of
            // returning.
            if (type == null)//初始化加载公司
            {
                ret = srv.BaseGetInfo(base_info);
                if(ret.code == ResultCode.SUCCESS)
                {
                    foreach(BaseGetInfo info in ret.data)
                    {
                        // The company node's pId becomes "0" when no id was posted, which marks it
                        // as a root for the client tree.
                        if (string.IsNullOrEmpty(id))
                        {
                            id = "0";
                        }

                        string strGs = Url.Content("~/themes/default/images/tree/home-2.PNG");
                        string strAGongsi = Url.Content("~/themes/default/images/tree/home-2.PNG");
                        string strFGongsi = Url.Content("~/themes/default/images/tree/home-2.PNG");
                        // The company node is sent with open true, so the client shows it expanded
                        // without another request.
                        retlist.Add(new
                        {
                            id = info.ID,
                            pId = id,
                            name = info.Name,
                            datatype = "公司",
                            isParent = true,
                            open = true,
                            iconSkin = strGs,
                            iconOpen = strFGongsi,
                        });
                    }
                    // JsonRequestBehavior keeps its default, so MVC refuses to write this result
                    // for a GET request; every JsonResult in this controller is built the same way
                    // and must be requested with POST.
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(retlist)
                    };
                }
            }
            // GetOrgList receives the expanded node's id, or null for the company level.
            ret = srv.GetOrgList(base_info);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (OrgInfo info in ret.data)
                {
                    // Children point their pId at the expanded node, and a missing id becomes "0",
                    // the same root the company node uses.
                    if (string.IsNullOrEmpty(id))
                    {
                        id = "0";
                    }
                    // isParent lets the client show an expander and fetch the children later. For
                    // example, SubOrgs 3 gives true and SubOrgs 0 gives a leaf.
                    bool isParent = info.SubOrgs > 0;

                    // IsUnit "1" marks a unit; any other value, including null, is treated as a
                    // department. The type variable is reused to carry the datatype string for
                    // each node.
                    string sFlagUnit = info.IsUnit;
                    if ("1" == sFlagUnit)
                    {

                        string strDepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                        string strADepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                        string strFDepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                        type = "单位";
                        // Only parent nodes get an iconOpen, and leaves carry iconSkin alone. A
                        // unit with SubOrgs 3 gets unit-1.PNG for both icons.
                        if (isParent)
                        {
                            retlist.Add(new
                            {
                                id = info.ID,
                                pId = id,
                                name = info.Name,
                                datatype = type,
                                isParent = isParent,
                                iconSkin = strADepart,
                                iconOpen = strFDepart,
                            });
                        }
                        else
                        {
                            retlist.Add(new
                            {
                                id = info.ID,
                                pId = id,
                                name = info.Name,
                                datatype = type,
                                isParent = isParent,
                                iconSkin = strDepart,
                            });
                        }
                    }
                    else
                    {
                        string strDepart = Url.Content("~/themes/default/images/tree/door-open.png");
                        string strADepart = Url.Content("~/themes/default/images/tree/door-open.png");
                        string strFDepart = Url.Content("~/themes/default/images/tree/door-close.png");
                        type = "部门";
                        // A department with children shows door-open.png normally and
                        // door-close.png as its iconOpen; a leaf department shows door-open.png
                        // only.
                        if (isParent)
                        {
                            retlist.Add(new
                            {
                                id = info.ID,
                                pId = id,
                                name = info.Name,
                                datatype = type,
                                isParent = isParent,
                                iconSkin = strADepart,
                                iconOpen = strFDepart,
                            });
                        }
                        else
                        {
                            retlist.Add(new
                            {
                                id = info.ID,
                                pId = id,
                                name = info.Name,
                                datatype = type,
                                isParent = isParent,
                                iconSkin = strDepart,
                            });
                        }
                    }
                }
            }
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(retlist)
            };
        }

        #endregion

        #region 组织以及组织属性

        /// <summary>
        /// 设置组织成员
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult SetOrgMember()
        {
            Ret ret = new Ret();

            string org_id = Request["orgid"];
            string req = Request["req"];
            OrgService orgService = new OrgService();//用于与service层通讯
            // req must deserialize to a list of OrgUserInfo, and that list is handed with the org
            // ID to one SetOrgMember call. The whole service Ret, code, message and data, is
            // serialized back unchanged.
            List<OrgUserInfo> memArr = JsonConvert.DeserializeObject<List<OrgUserInfo>>(req);
            ret = orgService.SetOrgMember(org_id, memArr);//调用接口

            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)//返回值为调用接口的返回值
            };
        }


        /// <summary>
        /// [选择组织节点时，加载组织内的成员列表]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetOrgMember()
        {
            Ret ret = new Ret();
            // Lists the members of the selected org node for the grid and turns the numeric State
            // codes into display text.
            string id = Request["id"];

            OrgService orgService = new OrgService();//用于与service层通讯
            var base_info = new { id = id, ver = "" };//参数：组织ID
            List<object> retlist = new List<object>();
            ret = orgService.GetOrgMember(base_info);//调用接口
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (OrgUserInfo info in ret.data)
                {
                    string sState = "";
                    if (string.IsNullOrEmpty(id))
                    {
                        id = "0";
                    }
                    // State "0", "1" and "2" become 未审批, 启用 and 禁用; any other value, including
                    // null, is sent as an empty string.
                    if (info.State == "0")
                    {
                        sState = "未审批";
                    }
                    else if (info.State == "1")
                    {
                        sState = "启用";
                    }
                    else if (info.State == "2")
                    {
                        sState = "禁用";
                    }
                    // Only these fields reach the client; anything else OrgUserInfo carries is
                    // dropped.
                    retlist.Add(new
                    {
                        Login = info.Login,
                        Name = info.Name,
                        DispName = info.DispName,
                        LeadType = info.LeadType,
                        Level = info.Level,
                        State = sState,
                        Sex = info.Sex,
                        Mobile = info.Mobile,
                        Depart = info.Depart,
                        Unit = info.Unit,
                        Sign = info.Sign,
                    });
                }
            }
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(retlist)
            };
        }


        /// <summary>
        /// [加载页面右侧的公司属性页]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult LoadCompAttr()
        {
            // Builds the company attribute data from three service calls: logo, system admins and
            // BaseGetInfo. Logo and admins are fetched before orgtype is checked, so both are
            // requested even when the action then returns null for a non-company node.
            Ret ret = new Ret();

            string org_id = Request["id"];
            string org_type = Request["orgtype"];

            OrgService orgService = new OrgService();//用于与service层通讯
            var base_info = new { id = org_id, ver = "" };

            ret = orgService.BaseGetLogo();//获得公司logo
            // ret.data is cast straight to string, so BaseGetLogo and BaseGetSysAdmin must return
            // their payload as a string.
            string sLogo = (string)ret.data;

            ret = orgService.BaseGetSysAdmin();//获得公司系统管理员
            string strListXML = (string)ret.data;

            //解析系统管理员
            string sSysAdmins = this.ParseSysAdminXML2Admin(strListXML);
            // The same admin list string feeds both parsers. One keeps the part after each ';'
            // joined by ';', the other keeps the part before each ';' joined by '|'. For
            // "a1;A|a2;B" that gives "A;B" and "a1|a2".
            string sSysLogins = this.ParseSysAdminXML2Logins(strListXML);

            List<object> retlist = new List<object>();
            // Only 公司 produces JSON; for any other orgtype the action returns null, which MVC
            // answers with an empty response.
            if (org_type=="公司")
            {
                ret=orgService.BaseGetInfo(base_info);//获得公司属性
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (BaseGetInfo info in ret.data)
                    {
                        // OrgSysAdmins and OrgSysLogins are the same in every row because they
                        // come from the parsed admin list, not from info.
                        retlist.Add(new
                        {
                            OrgId = info.ID,
                            OrgVer = info.Ver,
                            OrgIsLogo = info.isLogo,
                            OrgInitPswType = info.InitPswType,
                            OrgPostCode = info.Post,
                            OrgTel = info.Tel,
                            OrgFax = info.Fax,
                            OrgFSFlag = info.FileSFlag,
                            OrgName = info.Name,
                            OrgSName = info.ShortName,
                            OrgWebSite = info.Web,
                            OrgAddr = info.Addr,
                            OrgInitPwd = info.InitPsw,
                            OrgLimitVisible = info.LimitVisible,
                            OrgLogo = sLogo,
                            OrgSysAdmins = sSysAdmins,
                            OrgSysLogins = sSysLogins,
                        });
                    }
                }
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retlist)
                };
            }
            return null;
        }


        /// <summary>
        /// [属性页面点击保存以后，由页面js触发该方法，修改属性信息]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UpdateCompAttr()
        {
            // Saves the company page in three steps: logo, system admins, then the company fields.
            // The first failing step returns its code and message at once, and the steps already
            // done stay saved.
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();

            string orgid = Request["id"];
            string org_type = Request["orgtype"];
            string myName = Request["post_name"];
            string sSysAdmins = Request["post_adminLogins"];
            string myWebSite = Request["post_web"];
            string myPhone = Request["post_tel"];
            string myAddr = Request["post_addr"];
            string mySName = Request["post_shortname"];
            string myInitPwd = Request["post_pwd"];
            string myCode = Request["post_postcode"];
            string myFax = Request["post_fax"];
            string myLimitVisible = Request["post_limitvisible"];
            string myLogo = Request["post_logo"];

            OrgService ordService = new OrgService();//用于与service层通讯
            // The logo is sent with FileType fixed to "png".
            var param = new { FileType = "png", Logo = myLogo };
            ret = ordService.BaseSetLogo(param);//设置公司logo
            //如果保存信息失败
            if (ret.code != ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retmsg)//返回保存属性的错误信息
                };
            }
            // post_adminLogins is passed through unchanged as the Admin value.
            var param2 = new { Admin = sSysAdmins };
            ret = ordService.BaseSetSysAdmin(param2);//设置公司系统管理员
            //如果保存信息失败
            if (ret.code != ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retmsg)//返回保存属性的错误信息
                };
            }

            // InitPswType is fixed to "0" and FileSFlag is sent empty; the other fields come
            // straight from the form.
            var param3 = new
            {
                InitPswType = "0",
                Post = myCode,
                Tel = myPhone,
                Fax = myFax,
                FileSFlag = "",
                LimitVisible = myLimitVisible,
                Name = myName,
                ShortName = mySName,
                Web = myWebSite,
                Addr = myAddr,
                InitPsw = myInitPwd
            };
            // Logo and admins were already written above, so for a non-公司 orgtype the action
            // returns null only after both of those updates have succeeded.
            if (org_type == "公司")
            {
                ret = ordService.BaseSetInfo(param3);//修改组织属性
                if (ret.code == ResultCode.SUCCESS)
                {
                    // On success the service message is replaced by the fixed text 操作完成.
                    retmsg.Add(new
                    {
                        Code = ResultCode.SUCCESS,
                        Msg = "操作完成",
                    });
                }
                else
                {
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg
                    });
                }
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retmsg)//返回保存属性的错误信息
                };
            }
            return null;
        }


        /// <summary>
        /// [加载页面右侧的单位属性页]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult LoadUnitAttr()
        {
            Ret ret = new Ret();

            string org_id = Request["id"];
            string org_type = Request["orgtype"];

            OrgService orgService = new OrgService();//用于与service层通讯
            // Unlike the company page, the request object uses the key OrgID rather than id, and
            // the admins are read per unit through OrgGetAdmin.
            var base_info = new { OrgID = org_id, ver = "" };


            // The admin list is fetched before orgtype is checked, and both parsers reduce it the
            // same way as on the company page.
            ret = orgService.OrgGetAdmin(base_info);//获得单位管理员
            string strListXML = (string)ret.data;

            //解析系统管理员和管理员的账号
            string sAdmins = this.ParseSysAdminXML2Admin(strListXML);
            string sLogins = this.ParseSysAdminXML2Logins(strListXML);

            List<object> retlist = new List<object>();
            // Only 单位 produces JSON; any other orgtype returns null.
            if (org_type == "单位")
            {
                ret = orgService.OrgGetInfo(base_info);//获得单位属性
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (OrgGetInfo info in ret.data)
                    {
                        // The name is sent under the key OrdName, not OrgName, so client code
                        // reading this page must use that key.
                        retlist.Add(new
                        {
                            OrgId = info.ID,//组织ID
                            OrgCode = info.Code,//代码
                            OrdName = info.Name,//名称
                            OrgSName = info.SName,//简称
                            OrgType = info.Type,//类型
                            OrgIsUnit = info.IsUnit,//是否单位
                            OrgTel = info.Tel,//电话
                            OrgFax = info.Fax,//传真
                            OrgFSFlag = info.FileSFlag,//文件服务器标识
                            OrgDesc = info.Desc,//简介
                            OrgAddr = info.Addr,//地址
                            OrgUnitType=info.UnitType,//单位类型
                            OrgUserLimit=info.UserLimit,//人员数量限制
                            OrgIsConfirm=info.IsConfirm,//是否需要审批
                            OrgVisible=info.LimitVisible,//通讯录可见
                            OrgPostCode=info.Post,//邮政编码
                            OrgPrincipal=info.Principal,//负责人
                            OrgWeb=info.Web,//主页
                            OrgSysAdmins = sAdmins,//系统管理员
                            OrgSysLogins = sLogins,//系统管理员账号
                        });
                    }
                }
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retlist)
                };
            }
            return null;
        }


        /// <summary>
        /// [属性页面点击保存以后，由页面js触发该方法，修改属性信息]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UpdateUnitAttr()
        {
            // Saves the unit page: first the unit admins, then the unit fields through OrgUpdate.
            // Both calls run whatever the first one returns, so the response array holds one or
            // two entries.
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();

            string sAdmins = Request["post_admin"];

            OrgService ordService = new OrgService();//用于与service层通讯
            var param_edit = new { OrgID = Request["post_orgid"], Admin = sAdmins };//单位管理员
            ret = ordService.OrgSetAdmin(param_edit);//修改单位管理员属性
            // A successful admin update is reported with lowercase keys and code "0", and
            // DATA_LIMIT_ERROR with its own code; any other failure adds no entry.
            if(ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    msg = ret.msg,
                    code = "0"
                });
            }
            else if(ret.code == ResultCode.DATA_LIMIT_ERROR)
            {
                retmsg.Add(new
                {
                    msg = ret.msg,
                    code = ResultCode.DATA_LIMIT_ERROR
                });
            }
            
            // IsUnit is fixed to "1" and Type to empty, so saving this page keeps the node a unit.
            var param = new
            {
                OrgID = Request["post_orgid"],
                Code = Request["post_code"],
                Name = Request["post_name"],
                SName = Request["post_shortname"],
                Type = "",
                IsUnit = "1",
                Tel = Request["post_tel"],
                Fax = Request["post_fax"],
                FileSFlag = Request["post_fsflag"],
                Desc = Request["post_desc"],
                Addr = Request["post_addr"],
                UnitType = Request["post_type"],
                UserLimit = Request["post_limit"],
                IsConfirm = Request["post_approval"],
                LimitVisible = Request["post_visable"],
                Post = Request["post_postcode"],
                Principal = Request["post_principal"],
                Web = Request["post_web"]
            };
            ret = ordService.OrgUpdate(param);//修改单位部门属性
            if (ret.code == ResultCode.SUCCESS)
            {
                // This entry uses the capitalized keys Code and Msg, unlike the lowercase admin
                // entry before it.
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.msg,
                    Msg = ret.msg
                });
            }
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// [加载页面右侧的部门属性页]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult LoadDepartAttr()
        {
            Ret ret = new Ret();

            string org_id = Request["id"];
            string org_type = Request["orgtype"];

            OrgService orgService = new OrgService();//用于与service层通讯
            // Same as LoadUnitAttr but without the admin lookup, and only for orgtype 部门; any
            // other type returns null.
            var base_info = new { OrgID = org_id, ver = "" };

            List<object> retlist = new List<object>();
            if (org_type == "部门")
            {
                ret = orgService.OrgGetInfo(base_info);//获得部门属性
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (OrgGetInfo info in ret.data)
                    {
                        retlist.Add(new
                        {
                            OrgId = info.ID,//组织ID
                            OrgCode = info.Code,//代码
                            OrdName = info.Name,//名称
                            OrgSName = info.SName,//简称
                            OrgType = info.Type,//类型
                            OrgIsUnit = info.IsUnit,//是否单位
                            OrgTel = info.Tel,//电话
                            OrgFax = info.Fax,//传真
                            OrgFSFlag = info.FileSFlag,//文件服务器标识
                            OrgDesc = info.Desc,//简介
                            OrgAddr = info.Addr,//地址
                            OrgUnitType = info.UnitType,//单位类型
                            OrgUserLimit = info.UserLimit,//人员数量限制
                            OrgIsConfirm = info.IsConfirm,//是否需要审批
                            OrgVisible = info.LimitVisible,//通讯录可见
                            OrgPostCode = info.Post,//邮政编码
                            OrgPrincipal = info.Principal,//负责人
                            OrgWeb = info.Web,//主页
                        });
                    }
                }
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retlist)
                };
            }
            return null;
        }


        /// <summary>
        /// [属性页面点击保存以后，由页面js触发该方法，修改属性信息]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UpdateDepartAttr()
        {
            // Saves a department through the same OrgUpdate call that units use. IsUnit is "0",
            // and every unit-only field, such as short name, limits, postcode and web, is sent as
            // an empty string.
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();

            // Here the org ID comes from the key id, while UpdateUnitAttr reads post_orgid.
            string orgid = Request["id"];
            string org_type = Request["orgtype"];

            OrgService ordService = new OrgService();//用于与service层通讯

            var param = new
            {
                OrgID = orgid,
                Code = Request["post_code"],
                Name = Request["post_name"],
                SName = "",
                Type = "",
                IsUnit = "0",
                Tel = Request["post_tel"],
                Fax = Request["post_fax"],
                FileSFlag = Request["post_fsflag"],
                Desc = Request["post_desc"],
                Addr = Request["post_addr"],
                UnitType = "",
                UserLimit = "",
                IsConfirm = "",
                LimitVisible = "",
                Post = "",
                Principal = "",
                Web = ""
            };
            ret = ordService.OrgUpdate(param);//修改组织(部门)属性
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.msg,
                    Msg = ret.msg
                });
            }
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }

        #endregion

        #region 人员节点加载更新


        /// <summary>
        /// 人员详细信息的界面上加载人员信息
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult orgsubgrid()
        {
            // Fills ViewData for the person detail view, photo first and then the basic fields.
            // ViewData["image"] ends up either a base64 data URI or a default picture path chosen
            // by sex.
            Ret ret = new Ret();
            string user_login = Request["login"];
            string ApplicationPath = "";

            string sImg = "";

            var reqparm = new { login = user_login, ver = "0" };//先获取用户头像
            OrgService orgService = new OrgService();//用于与service层通讯
            ret = orgService.UserGetPhoto(reqparm);//调用接口
            if (ret.code == ResultCode.SUCCESS)
            {
                // With several photo items the last one wins. A non-empty photo becomes a PNG data
                // URI.
                foreach (UserGetPhoto item in ret.data)
                {
                    sImg = item.Photo;
                    if (item.Photo != "")
                    {
                        string imbase64 = "data:image/png;base64,";
                        imbase64 +=item.Photo;
                        ViewData["image"] = imbase64;
                    }
                    else
                    {
                        // For an empty photo, ApplicationPath is given a trailing slash so a
                        // relative picture path can be appended. "/app" has its last '/' at index
                        // 0 rather than 3, so it becomes "/app/", while "/" is kept as is.
                        ApplicationPath = Request.ApplicationPath;
                        if (ApplicationPath.LastIndexOf("/") != (ApplicationPath.Length - 1))
                        {
                            ApplicationPath = ApplicationPath + "/";
                        }
                    }
                }
            }


            //用户基本信息
            ret = orgService.UserGetInfo(reqparm);//调用接口
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (UserGetInfo item in ret.data)
                {
                    ViewData["Login"] = item.Login;
                    ViewData["Name"] = item.Name;
                    // Sex "0" shows no text but the male picture, "1" shows 男 with the male
                    // picture and "2" shows 女 with the female picture; any other value sets
                    // neither. The default picture is used only when sImg is empty, and its path
                    // stays relative if the photo call failed and ApplicationPath was never set.
                    if (item.Sex == "0")
                    {
                        ViewData["Sex"] = "";
                        if (sImg == "")
                        {
                            string image = ApplicationPath + "themes/default/images/user_manl.png";
                            ViewData["image"] = image;
                        }
                    }
                    else if (item.Sex == "1")
                    {
                        ViewData["Sex"] = "男";
                        if (sImg == "")
                        {
                            string image = ApplicationPath + "themes/default/images/user_manl.png";
                            ViewData["image"] = image;
                        }
                    }
                    else if (item.Sex == "2")
                    {
                        ViewData["Sex"] = "女";
                        if (sImg == "")
                        {
                            string image = ApplicationPath + "themes/default/images/user_womanl.png";
                            ViewData["image"] = image;
                        }
                    }
                    ViewData["PYName"] = item.PYName;
                    ViewData["Level"] = item.Level;
                    ViewData["State"] = item.State;
                    ViewData["Secret"] = item.Secret;
                    ViewData["DTBorn"] = item.DTBorn;
                    ViewData["DTJoin"] = item.DTJoin;
                    ViewData["Mobile"] = item.Mobile;
                    ViewData["Tel"] = item.Tel;
                    ViewData["Email"] = item.Email;
                    ViewData["Unit"] = item.Unit;
                    ViewData["Depart"] = item.Depart;
                    ViewData["Sign"] = item.Sign;
                    ViewData["Alias"] = item.Alias;
                    ViewData["WeChat"] = item.WeChat;
                    ViewData["ProfQualify"] = item.ProfQualify;
                    ViewData["Title"] = item.Title;
                }
            }
            return View();
        }


        /// <summary>
        /// 获取待办信息列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UserGetRelationWorkNum()
        {
            // Passes the login to TaskTemplateService and returns its Ret object as Data, so MVC
            // serializes it once instead of sending a pre-serialized string.
            Ret ret = new Ret();
            string login = Request["login"];

            TaskTemplateService service = new TaskTemplateService();
            ret=service.UserGetRelationWorkNum(login);
            return new JsonResult()
            {
                Data = ret
            };
        }
        /// <summary>
        /// 根据用户账号退出项目组
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ProjectMemberRemove()
        {
            // Forwards login, replogin and repname to ProjectMemberRemove unchanged and returns
            // the Ret object as Data.
            Ret ret = new Ret();
            string login = Request["login"];
            string replogin = Request["replogin"];
            string repname = Request["repname"];

            TaskTemplateService service = new TaskTemplateService();
            ret = service.ProjectMemberRemove(login, replogin, repname);
            return new JsonResult()
            {
                Data = ret
            };
        }
        /// <summary>
        /// 文件服务器列表信息
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult LoadSList()
        {
            // Lists file servers using an empty request object and keeps flag, internal and
            // external IP and URL. Unlike FsFlagInfo it leaves out ports and description. retlist
            // itself is the Data, so it reaches the client as a JSON array.
            Ret ret = new Ret();

            OrgService orgService = new OrgService();
            var param = new { };

            List<object> retlist = new List<object>();

            ret = orgService.FileSGetList(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (FileSGetList info in ret.data)
                {
                    retlist.Add(new
                    {
                        Flag = info.Flag,
                        InterIP = info.InterIP,
                        InterURL = info.InterURL,
                        ExterIP = info.ExterIP,
                        ExterURL = info.ExterURL,
                    });
                }

            }
            return new JsonResult()
            {
                Data = retlist
            };
        }


        /// <summary>
        /// [增加单位节点以及部门节点]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddDepart()
        {
            // Creates a unit or department under the selected tree node and answers with a node
            // description the client can insert without reloading.
            string type = Request["post_tree_type"];
            string parentid = Request["post_tree_id"];
            // Nodes added under the company get an empty parentid, matching the null id used for
            // the top level in OrgAsyncLoadTree.
            if ("公司" == type)
            {
                parentid = "";
            }
            Ret ret = new Ret();

            OrgService ordService = new OrgService();//用于与service层通讯

            //自动生成GUID
            string id = ordService.NewGuid();
            // The GUID comes from the service before creation and is sent as guid, so the same
            // value can be echoed back as the new node's id.
            var param = new
            {
                parentid = parentid,
                name = Request["post_name"],
                code = Request["post_code"],
                addr = Request["post_addr"],
                tel = Request["post_tel"],
                fax = Request["post_fax"],
                fsflag = Request["post_fsflag"],
                briefintro = Request["post_briefintro"],
                type = Request["post_type"],
                isunit = Request["post_isuint"],
                guid = id
            };
            ret = ordService.OrgCreate(param);//创建单位部门

            List<object> retmsg = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // post_isuint decides the node type: "1" gives a 单位 node with the unit icon, and
                // anything else a 部门 node with door-open.png. New nodes report children false in
                // both branches.
                string sFlagIsUnit = param.isunit;
                if ("1" == sFlagIsUnit)
                {
                    string strDepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    string strADepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    string strFDepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = "0",
                        id = id,
                        parent = param.parentid,
                        text = param.name,
                        datatype = "单位",
                        children = false,
                        iconSkin = strDepart
                    });
                }
                else
                {
                    string strDepart = Url.Content("~/themes/default/images/tree/door-open.png");
                    string strADepart = Url.Content("~/themes/default/images/tree/door-open.png");
                    string strFDepart = Url.Content("~/themes/default/images/tree/door-close.png");
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = "0",
                        id = id,
                        parent = param.parentid,
                        text = param.name,
                        datatype = "部门",
                        children = false,
                        iconSkin = strDepart
                    });
                }
            }
            else
            {
                // Only DATA_LIMIT_ERROR is reported. Any other failure falls through to the final
                // return with an empty array "[]".
                if (ret.code == ResultCode.DATA_LIMIT_ERROR)
                {
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = ResultCode.DATA_LIMIT_ERROR
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(retmsg)
                    };
                }
            }
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// [增加单位节点]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddUnit()
        {
            // Creates a unit with its full attribute set, then assigns its admins to the new ID.
            string type = Request["post_tree_type"];
            string parentid = Request["post_tree_id"];
            string sAdmin = Request["post_admin"];
            // Admins arrive separated by ';' and are rewritten with '|', so "a1;a2" becomes
            // "a1|a2". A missing post_admin stays null.
            if (null != sAdmin)
            {
                sAdmin = sAdmin.Replace(";", "|");
            }
            if ("公司" == type)
            {
                parentid = "";
            }
            Ret ret = new Ret();

            OrgService ordService = new OrgService();//用于与service层通讯
            
            //自动生成GUID
            string id = ordService.NewGuid();
            //设置单位添加参数
            var param = new
            {
                parentid = parentid,
                name = Request["post_name"],
                simpname = Request["post_simpname"],
                code = Request["post_code"],
                addr = Request["post_addr"],
                postcode = Request["post_postcode"],
                web = Request["post_web"],
                tel = Request["post_tel"],
                fax = Request["post_fax"],
                type = Request["post_type"],
                principal = Request["post_principa"],
                limit = Request["post_limit"],
                approval = Request["post_approval"],
                visable = Request["post_visable"],
                fsflag = Request["post_fsflag"],
                briefintro = Request["post_briefintro"],
                isunit = Request["post_isunit"],
                guid = id
            };
            // OrgCreate receives the same GUID that later becomes the OrgID for OrgSetAdmin.
            ret = ordService.OrgCreate(param);
            List<object> retmsg = new List<object>();

            if (ret.code == ResultCode.SUCCESS)
            {
                //节点图片状态设置
                string sFlagIsUnit = param.isunit;
                // The node type follows post_isunit, so this action can also produce a 部门 node.
                if("1" == sFlagIsUnit)
                {
                    string strDepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    string strADepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    string strFDepart = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = "0",
                        parent = param.parentid,
                        id = id,
                        text = param.name,
                        datatype = "单位",
                        children = false,
                        iconSkin = strDepart
                    });
                }
                else
                {
                    string strDepart = Url.Content("~/themes/default/images/tree/door-open.png");
                    string strADepart = Url.Content("~/themes/default/images/tree/door-open.png");
                    string strFDepart = Url.Content("~/themes/default/images/tree/door-close.png");
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = "0",
                        parent = param.parentid,
                        id = id,
                        text = param.name,
                        datatype = "部门",
                        children = false,
                        iconSkin = strDepart
                    });
                }
            }
            else
            {
                if (ret.code == ResultCode.DATA_LIMIT_ERROR)
                {
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = ResultCode.DATA_LIMIT_ERROR
                    });
                }
            }



            //设置单位管理参数
            var param2 = new { OrgID = id, Admin = sAdmin };
            // OrgSetAdmin runs whatever OrgCreate returned. Its result adds an entry only on
            // DATA_LIMIT_ERROR, so a successful create followed by an admin failure of another
            // kind reports only the create.
            ret = ordService.OrgSetAdmin(param2);//设置单位管理员
            if(ret.code != ResultCode.SUCCESS)
            {
                if(ret.code == ResultCode.DATA_LIMIT_ERROR)
                {
                    retmsg.Add(new
                    {
                        msg = ret.msg,
                        code = ResultCode.DATA_LIMIT_ERROR
                    });
                }
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// [删除通讯录中的节点]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DeleteOrg()
        {
            // Deletes one org node; only post_tree_id reaches OrgDelete.
            string type = Request["post_tree_type"];
            string OrgId = Request["post_tree_id"];
            Ret ret = new Ret();

            var reqBase_Param = new { orgid = OrgId };
            OrgService orgService = new OrgService();//用于与service层通讯
            ret = orgService.OrgDelete(reqBase_Param);
            List<object> retmsg = new List<object>();
            // Success is reported with an empty Code. DATA_LIMIT_ERROR is sent as Code "11002" and
            // DATA_NOTDELETESUBORG_ERROR as "12005"; any other failure yields an empty array.
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Msg = ret.msg,
                    Code = "",
                });
            }
            else
            {
                if (ret.code == ResultCode.DATA_LIMIT_ERROR)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "11002",
                    });
                }
                else if (ret.code == ResultCode.DATA_NOTDELETESUBORG_ERROR)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "12005",
                    });
                }
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// [删除单位或部门中的人员]
        /// 人员有两种，公司系统管理员、非公司系统管理员
        /// 非公司系统管理员又分为单位管理员、部门管理员、普通成员
        /// 人事总管弹出【移动】、【移除】、【删除】对话框，它们对应的操作只有【删除】操作对应于该方法，因为只有删除操作需要删除账号。
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DeletePeoples()
        {
            Ret ret = new Ret();
            OrgService ordService = new OrgService();//用于与service层通讯
            List<object> retmsg = new List<object>();

            //人员登陆账号构成的json数组
            string post_logins = Request["post_logins"];
            // post_logins must be a JSON array of objects with a login property, and accounts are
            // deleted one call at a time.
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(post_logins);
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string sLogin = jsonArray[i]["login"].ToString();
                var param = new { login = sLogin };
                ret = ordService.UserDelete(param);//删除该用户账号
                // The first failed delete stops the loop and is reported as Code "12005" whatever
                // the service code was, and accounts deleted before it stay deleted. For logins a,
                // b and c with b failing, a is gone and c is untouched.
                if (ret.code != ResultCode.SUCCESS)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "12005",
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(retmsg)
                    };
                }
            }
            // After a full loop, ret holds the last delete's result, so this reports the final
            // call's message.
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Msg = ret.msg,
                    Code = "",
                });
            }
            else
            {
                if(ret.code == ResultCode.DATA_LIMIT_ERROR)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "11002",
                    });
                }
                else if (ret.code == ResultCode.DATA_NOTDELETESUBORG_ERROR)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "12005",
                    });
                }
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// [移动，移除单位或部门中的人员]
        /// 人事总管弹出【移动】、【移除】、【删除】对话框，前两种操作对应于该方法，
        /// 后一种操作会删除账号，因此需要先删除账号，然后再删除成员，对应于另外一个方法
        /// 人员有两种，公司系统管理员、非公司系统管理员
        /// 非公司系统管理员又分为单位管理员、部门管理员、普通成员
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult OrgRemoveMember()
        {
            // Removes members from one org in a single service call, with the logins joined into
            // one '|'-terminated list.
            Ret ret = new Ret();
            string sLogins = Request["post_login"];
            string sOrgId = Request["post_orgid"];

            string orgids = "";
            //解析json数据获取成员账号
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(sLogins);
            // Each login is followed by '|', so [{"login":"a"},{"login":"b"}] becomes "a|b|" with
            // a trailing separator.
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string login = jsonArray[i]["login"].ToString();
                //人员账号
                orgids += login;
                orgids += "|";
            }
            var param = new { login = orgids, orgid = sOrgId };
            OrgService ordService = new OrgService();//用于与service层通讯
            ret = ordService.OrgRemoveMember(param);

            List<object> retmsg = new List<object>();
            // Result codes are mapped as in DeleteOrg: empty on success, "11002" and "12005" for
            // the two known errors, and no entry otherwise.
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Msg = ret.msg,
                    Code = "",
                });
            }
            else
            {
                if (ret.code == ResultCode.DATA_LIMIT_ERROR)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "11002",
                    });
                }
                else if (ret.code == ResultCode.DATA_NOTDELETESUBORG_ERROR)
                {
                    retmsg.Add(new
                    {
                        Msg = ret.msg,
                        Code = "12005",
                    });
                }
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }

        #endregion


        /// <summary>
        ///  添加时获取角色信息
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddRole()
        {
            Ret ret = new Ret();

            RoleService roleService=new RoleService();
            // Fetches the full role list with an empty ver and returns the whole Ret serialized.
            ret = roleService.GetRoleList(new { ver = "" });
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }

        /// <summary>
        /// [人员增加]
        /// 这里有个问题：人员可以加入公司，也可以加入单位或部门
        /// 但是接口和底层只是人员加入公司
        /// 组织管理中节点添加人员，处理两种情况：
        /// (1)公司添加人员，OrgId为空
        /// (2)单位或部门添加人员，OrgId设置为单位或部门的ID
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddPeople()
        {
            // Creates the account first, then its roles, then its photo. Roles and photo are
            // attempted only after UserCreate succeeds.
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            string type = Request["post_tree_type"];
            string orgId = Request["post_tree_id"];
            string userPwd = Request["post_userpwd"];
            string avatar = Request["post_avatar"];
            string login = Request["post_Login"];
            string sName = Request["post_Name"];
            string sSex = Request["post_Sex"];
            string sAlias = Request["post_Alias"];
            string sPyName = Request["post_PyName"];
            string sWeChat = Request["post_WeChat"];
            string sMobile = Request["post_Mobile"];
            string sLevel = Request["post_Level"];
            string stitle = Request["post_title"];
            string sProfQualify = Request["post_ProfQualify"];
            string sSecret = Request["post_Sccret"];
            string sDTBorn = Request["post_dtborn"];
            string sDTJoin = Request["post_dtjoin"];
            string sCard = Request["post_idcard"];
            string sEmail = Request["post_Email"];
            string sSign = Request["post_sign"];
            string sRoles = Request["post_role"];

            OrgService ordService = new OrgService();//用于与service层通讯
            // For the company node the OrgID is emptied, so the user is created at company level;
            // otherwise the selected unit or department ID is used.
            if ("公司" == type)
            {
                orgId = "";
            }
            // departid and tel are always sent empty, and Psw is the posted password.
            var userAdd = new
            {
                OrgID = orgId,
                departid = "",
                Login = login,
                Name = sName,
                Sex = sSex,
                Psw = userPwd,
                Alias = sAlias,
                PYName = sPyName,
                WeChat = sWeChat,
                Mobile = sMobile,
                tel = "",
                Level = sLevel,
                Title = stitle,
                ProfQualify = sProfQualify,
                Secret = sSecret,
                DTBorn = sDTBorn,
                DTJoin = sDTJoin,
                IDCard = sCard,
                Email = sEmail,
                Sign = sSign
            };
            ret = ordService.UserCreate(userAdd);
            // UNKNOWN is reported with lowercase msg and code keys, while success and other
            // failures use Code and Msg, so client code must handle both spellings.
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            else if (ret.code == ResultCode.UNKNOWN)
            {
                retmsg.Add(new
                {
                    msg = ret.msg,
                    code = ResultCode.UNKNOWN
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            if (ret.code != ResultCode.SUCCESS)//人员未创建（如同名用户），不再设置角色和头像
            {
                return new JsonResult
                {
                    Data = JsonConvert.SerializeObject(retmsg)
                };
            }
            // post_role must be a JSON array whose elements each carry id, name and type, but only
            // id is used, as <Role ID='…'/>. Roles r1 and r2 give "<Role ID='r1'/><Role
            // ID='r2'/>".
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(sRoles);
            string strRoles = null;
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string id = jsonArray[i]["id"].ToString();
                string name = jsonArray[i]["name"].ToString();
                string fType = jsonArray[i]["type"].ToString();
                strRoles += string.Format("<Role ID='{0}'/>", id);
            }
            // An empty array leaves strRoles null, so SetUserRole is skipped for this user.
            if (strRoles != null)
            {
                var param = new { id = strRoles, UserLogin = login };
                ret = ordService.SetUserRole(param);//调用接口
                if (ret.code != ResultCode.SUCCESS)
                {
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg
                    });
                }
            }
            //头像设置
            var userPhotoSet = new { Photo = avatar, imgType = "png", ID = login };
            // The avatar is stored through ProfileService keyed by login, with imgType "png"; its
            // result is not added to the response.
            ProfileService pro = new ProfileService();
            pro.UserSetPhoto(userPhotoSet);
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        #region 人员查询

        /// <summary>
        /// [人员查询]
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Query()
        {
            // Renders the query view with the incoming kw keyword in ViewData.
            ViewData["kw"] = Request["kw"];
            return View();
        }

        /// <summary>
        /// [人员查询]
        /// 关键词和条件很多，下文代码比较复杂
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult QryPerson()
        {
            // Serves one page of a server-side paged user search to a grid. It answers with total
            // pages, records, current page, rows and the session ID to use for the next page.
            Ret ret = new Ret();

            List<object> retlist = new List<object>();
            string sQueryWord = Request["kw"];//关键词
            string sWhere = Request["where"];//搜索条件
            string sSessionID = Request["SessionID"];
            string sPage = Request["page"];//页码
            string sRows = Request["rows"];//每页行数
            string sSord = Request["sord"];//正序还是逆序 asc/desc
            string sSidx = Request["sidx"];//排序的栏目

            //每一次查询完后，分页参数值都会保存在session中，
            //如果页码为1，代表重新发出查询，因此需要将sessionid置为""，
            //否则的话，会沿用上一次最后的那次分页参数
            if (sPage == "1")
            {
                sSessionID = "";
            }
            //根据列表字段转换过后的字段名
            string sSortField = this.ParseFiledName(sSidx);
            // ParseFiledName returns the field with a trailing space, so sidx "level" with sord
            // "DESC" gives "N_C24 desc". An unknown column gives "" and no order is sent.
            if (sSortField != "")
            {
                sSortField = sSortField + (string.Equals(sSord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");
            }
            string sWhereconditions = "";
            //设置查询条件
            if(sWhere != "")
            {
                // where must be a JSON array of condition strings that use bracketed column names.
                // Each element is checked with ValdaNex.SqlCondition.IsSafe before use, and the
                // first rejected one ends the request with PARAM_ERROR.
                JArray jsonArray = (JArray)JsonConvert.DeserializeObject(sWhere);
                for (int i = 0; i < jsonArray.Count; i++)
                {
                    if (!ValdaNex.SqlCondition.IsSafe(jsonArray[i].ToString())) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：where") };
                    // Each condition is followed by " and ", and ReplaceFiledName later cuts the
                    // last four characters. ["[level]=3","[secret]=1"] becomes "N_C24=3 and
                    // N_C14=1 ".
                    sWhereconditions += jsonArray[i].ToString();
                    sWhereconditions += " and ";
                }
            }
            sWhereconditions = this.ReplaceFiledName(sWhereconditions);

            // Mode, QueryRange and an empty OrgID are fixed for every search, and fields is sent
            // empty.
            var req = new
            {
                SessionID = sSessionID,
                QueryStr = sQueryWord,
                PageSize = sRows,
                Mode = "1",
                QueryRange = "0x01",
                OrgID = "",
                Page = sPage,
                fields = "",
                Filter = sWhereconditions,
                Order = sSortField
            };
            OrgService ordService = new OrgService();//用于与service层通讯
            ret = ordService.UserQuery2(req);
            if (ret.code == ResultCode.SUCCESS)
            {
                // The rows come from ret.data.Body, and the paging values in the response are read
                // from ret.data as well.
                foreach (UserQuery2 info in ret.data.Body)
                {
                    string sState = "";
                    // State is mapped to display text the same way as in GetOrgMember.
                    if (info.State == "0")
                    {
                        sState = "未审批";
                    }
                    else if (info.State == "1")
                    {
                        sState = "启用";
                    }
                    else if (info.State == "2")
                    {
                        sState = "禁用";
                    }
                    retlist.Add(new
                    {
                        Name = info.Name,
                        NamePY = info.NamePY,
                        Login = info.Login,
                        Sex = info.Sex,
                        State = sState,
                        Email = info.Email,
                        Wechat = info.WeChat,
                        Depart = info.Depart,
                        Unit = info.Unit,
                        Mobile = info.Mobile,
                        Level = info.Level,
                        Sign = info.Sign,
                        Secret = info.Secret,
                        DTJoin = info.DTJoin,
                    });
                }
            }
            // jqgrid_json is passed as an object, so MVC serializes it once; sessionid lets the
            // next page continue the same search.
            return new JsonResult
            {
                Data = new jqgrid_json() { total = ret.data.TotalPages, records = ret.data.Records, page = ret.data.CurPage, rows = retlist, sessionid = ret.data.SessionID }
            };
        }


        /// <summary>
        /// 启用禁用
        /// 该方法只在查询界面时才会调用
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult EnableUsers()
        {
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            string logins = Request["post_logins"];
            // post_disable is sent unchanged with every login, so one request enables or disables
            // all listed users together.
            string disable = Request["post_disable"];
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(logins);
            OrgService ordService = new OrgService();//用于与service层通讯
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string sLogin = jsonArray[i]["login"].ToString();
                var param = new { UserLogin = sLogin, Disable = disable };
                ret = ordService.UserEnable(param);
                // The first failure returns at once with its code, and logins before it are
                // already changed. After a full loop, a single entry with Code "0" and the last
                // message is returned.
                if (ret.code != ResultCode.SUCCESS)
                {
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(retmsg)
                    };
                }
            }
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }

        #endregion


        #region 个人详细信息

        /// <summary>
        /// 个人基本信息
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult InitUserInfo()
        {
            // Collects roles, org membership, basic fields and photo for one login into a single
            // JSON row.
            string login = Request["post_login"];
            Ret ret = new Ret();

            UserInfo ui = UserSession.CurrentInfo.User;

            List<object> retmsg = new List<object>();
            List<object> retRoles = new List<object>();

            var param_info = new { login = login, ver = "0" };
            //获取角色
            OrgService ordService = new OrgService();//用于与service层通讯
            // The roles are serialized into their own JSON string inside the RoleList field, so
            // the client parses that field again.
            ret = ordService.GetUserRole(param_info);//得到用户拥有的角色
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach(UserGetRole user in ret.data)
                {
                    string id = user.ID;
                    string name = user.Name;
                    retRoles.Add(new
                    {
                        ID = id,
                        Name = name,
                    });
                }
            }
            string strRoles = JsonConvert.SerializeObject(retRoles);
            //deal roles for user
            string strUserRoles = "";
            ret = ordService.UserGetOrg(param_info);//用户归属信息
            if(ret.code == ResultCode.SUCCESS)
            {
                // Org names are joined with ';' after each one. Trim removes only whitespace, so
                // "A;B;" keeps its trailing separator.
                foreach (UserGetOrg org_info in ret.data)
                {
                    strUserRoles += org_info.Name;
                    strUserRoles += ";";
                    
                }
            }
            strUserRoles = strUserRoles.Trim();
            //用户基本信息
            ret = ordService.UserGetInfo(param_info);
            if(ret.code == ResultCode.SUCCESS)
            {
                foreach (UserGetInfo user in ret.data)
                {
                    string sLogin = user.Login;
                    string sName = user.Name;
                    string sSex = user.Sex;
                    string sAlias = user.Alias;
                    string sPYName = user.PYName;
                    string sWeChat = user.WeChat;
                    string sMobile = user.Mobile;
                    string sLevel = user.Level;
                    string sTitle = user.Title;
                    string sProfQualify = user.ProfQualify;
                    string sSecret = user.Secret;
                    string sState = user.State;
                    string sDTBorn = user.DTBorn;
                    string sDTDoin = user.DTJoin;
                    string sIDCard = user.IDCard;
                    string sUnit= user.Unit;
                    string sTel= user.Tel;
                    string sEmail= user.Email;
                    string sSign = user.Sign;
                    string sImage = null;
                    Ret photoret = new Ret();
                    // The photo is fetched once per UserGetInfo item, and the last photo item
                    // wins; sImage stays null if the call fails.
                    photoret = ordService.UserGetPhoto(param_info);//获得用户头像
                    if(photoret.code == ResultCode.SUCCESS)
                    {
                        foreach (UserGetPhoto photo in photoret.data)
                        {
                            sImage = photo.Photo;
                        }
                    }
                    // Code and Msg here come from UserGetInfo, and the join date is sent under the
                    // key DTDoin.
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg,
                        Login = sLogin,
                        Name = sName,
                        Sex = sSex,
                        PYName = sPYName,
                        Level = sLevel,
                        State = sState,
                        Secret = sSecret,
                        DTBorn = sDTBorn,
                        DTDoin = sDTDoin,
                        Unit = sUnit,
                        Mobile = sMobile,
                        Tel = sTel,
                        Email = sEmail,
                        Role = strUserRoles,
                        Sign = sSign,
                        Alias = sAlias,
                        WeChat = sWeChat,
                        Title = sTitle,
                        ProfQualify = sProfQualify,
                        RoleList = strRoles,
                        Image = sImage,
                        IDCard = sIDCard,                    
                    });
                }
            }
            // If UserGetInfo fails the array is empty, even when roles and orgs were found.
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }
        /// <summary>
        /// 个人信息的修改
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UpdateUserInfo()
        {
            // Updates basic fields, then roles, then the photo, and each step runs whatever the
            // one before returned. The response always starts with the UserUpdate result and adds
            // a role entry only if SetUserRole failed.
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();

            UserInfo ui = UserSession.CurrentInfo.User;

            //userService 用于与service层通讯
            ProfileService userService = new ProfileService();
            string sLogin = Request["post_Login"];
            string sName = Request["post_Name"];
            string sSex = Request["post_Sex"];
            string sAlias= Request["post_Alias"];
            string sPyName = Request["post_PyName"];
            string sWeChat = Request["post_WeChat"];
            string sMobile = Request["post_Mobile"];
            string sLevel = Request["post_Level"];
            string sTitle = Request["post_title"];
            string sProfQualify = Request["post_ProfQualify"];
            string sSecret = Request["post_Sccret"];
            string sDTBorn = Request["post_dtborn"];
            string sDTJoin = Request["post_dtjoin"];
            string sIDCard = Request["post_idcard"];
            string sEmail = Request["post_Email"];
            string sSign = Request["post_sign"];
            string sRoleIds = Request["post_role"];
            string sAvatar= Request["post_avatar"];
            OrgService ordService = new OrgService();//用于与service层通讯
            // psw, Tel and Ver are sent as empty strings.
            var userUpdate = new
            {
                Ver = "",
                Login = sLogin,
                Name = sName,
                Sex = sSex,
                psw = "",
                Alias = sAlias,
                PYName = sPyName,
                WeChat = sWeChat,
                Mobile = sMobile,
                Tel = "",
                Level = sLevel,
                Title = sTitle,
                ProfQualify = sProfQualify,
                Secret = sSecret,
                DTBorn = sDTBorn,
                DTJoin = sDTJoin,
                IDCard = sIDCard,
                Email = sEmail,
                Sign = sSign
            };
            ret = userService.UserUpdate(userUpdate);//修改用户基本信息
            retmsg.Add(new
            {
                Code = ret.code,
                Msg = ret.msg
            });
            // Role IDs are built as in AddPeople, but here SetUserRole is called even for an empty
            // array, with a null id.
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(sRoleIds);
            string strRoles = null;
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string id= jsonArray[i]["id"].ToString();
                string name = jsonArray[i]["name"].ToString();
                string fType = jsonArray[i]["type"].ToString();
                strRoles+=string.Format("<Role ID='{0}'/>",id);
            }
            var param = new { UserLogin = sLogin, id = strRoles };
            ret = ordService.SetUserRole(param);//修改用户角色
            if (ret.code != ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            //修改用户头像
            var photoParams = new { Photo = sAvatar, imgType = "png", ID = sLogin };
            // The photo result is not checked or reported.
            userService.UserSetPhoto(photoParams);

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// 人员的归属移动
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult PtoDepart()
        {
            // Moves each listed person from post_oldid to post_newid, with one OrgMoveMember call
            // per person.
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            string sPerson = Request["post_person"];
            string sOldOrgId = Request["post_oldid"];
            string sNewOrgId = Request["post_newid"];

            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(sPerson);
            OrgService ordService = new OrgService();//用于与service层通讯
            for (int i = 0; i < jsonArray.Count; i++)
            {
                // In post_person the login is read from the id property, and each element must
                // also carry name and type.
                string login = jsonArray[i]["id"].ToString();
                string name = jsonArray[i]["name"].ToString();
                string type = jsonArray[i]["type"].ToString();
                var param = new { OrgID = sOldOrgId, UserLogin = login, NewOrgID = sNewOrgId };//传一个组织Id、人员账号、人员归属的组织Id
                ret=ordService.OrgMoveMember(param);//调用接口
                // Each success adds a Code "0" entry, and the first failure appends its own entry
                // and returns. With three people and the second failing, the response is [success,
                // failure] and the third is never moved.
                if (ret.code != ResultCode.SUCCESS)
                {
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(retmsg)
                    };
                }
                else
                {
                    retmsg.Add(new
                    {
                        Code = "0",
                        Msg = ret.msg
                    });
                }
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }

        #endregion

        #region 文件服务器


        /// <summary>
        /// 加载文件服务器列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FsFlagInfo()
        {
            Ret ret = new Ret();
            OrgService orgService = new OrgService();
            // Looks up the servers for one filesflag. Unlike LoadSList it also returns both ports
            // and the description, and it sends them as a serialized string.
            string sFlag = Request["filesflag"];
            var param = new { FileSFlag = sFlag };
            List<object> retlist = new List<object>();
            ret = orgService.FileSGetInfo(param);//获取服务器列表
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (FileSGetList info in ret.data)
                {
                    retlist.Add(new
                    {
                        Flag = info.Flag,
                        InterIP = info.InterIP,
                        InterPort=info.InterPort,
                        InterURL = info.InterURL,
                        ExterIP = info.ExterIP,
                        ExterPort=info.ExterPort,
                        ExterURL = info.ExterURL,
                        Desc=info.Desc,
                    });
                }
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retlist)
            }; ;
        }


        /// <summary>
        /// 添加文件服务器
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FsFlagAdd()
        {
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            //获取参数
            var param = new
            {
                FileSFlag = Request["post_fsflag"],
                InterIP = Request["post_sinterip"],
                InterPort = Request["post_interport"],
                ExterIP = Request["post_exterip"],
                ExterPort = Request["post_exterport"],
                Desc = Request["post_desc"],
                InterURL = Request["post_interurl"],
                ExterURL = Request["post_sexterurl"]
            };
            OrgService orgService = new OrgService();
            ret = orgService.FileSAdd(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// 修改文件服务器
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FsFlagUpdate()
        {
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            // Sends the same field set, read from the same form keys, as FsFlagAdd, but to
            // FileSUpdate.
            var param = new
            {
                FileSFlag = Request["post_fsflag"],
                InterIP = Request["post_sinterip"],
                InterPort = Request["post_interport"],
                ExterIP = Request["post_exterip"],
                ExterPort = Request["post_exterport"],
                Desc = Request["post_desc"],
                InterURL = Request["post_interurl"],
                ExterURL = Request["post_sexterurl"]
            };
            OrgService orgService = new OrgService();
            ret = orgService.FileSUpdate(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// 删除文件服务器
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FsFlagDelete()
        {
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();

            // The flag to delete is read from post_sflag, a different key from the post_filesflag
            // used by FsFlagSetDefault.
            string sFlag = Request["post_sflag"];
            var param = new { FileSFlag = sFlag };
            OrgService orgService = new OrgService();
            ret = orgService.FileSDelete(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// 设置默认文件服务器
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FsFlagSetDefault()
        {
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            // Sends only the flag to FileSSetDefault and reports Code "0" or the service code and
            // message.
            string sFlag = Request["post_filesflag"];

            var param = new { FileSFlag = sFlag };
            OrgService orgService = new OrgService();
            ret = orgService.FileSSetDefault(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        #endregion


        /// <summary>
        /// Ajax应用
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Ajax()
        {
            return View();
        }


        /// <summary>
        /// 人员详细界面左键弹出对话框中选择重置密码的按钮
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ResetPsw()
        {
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            // Resets the password for one login through UserInitPassword. Success reports Code
            // "0"; failure reports the service code and message.
            string login = Request["login"];
            var param = new { login = login };

            OrgService orgService = new OrgService();
            ret = orgService.UserInitPassword(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                retmsg.Add(new
                {
                    Code = "0",
                    Msg = ret.msg
                });
            }
            else
            {
                retmsg.Add(new
                {
                    Code = ret.code,
                    Msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        /// <summary>
        /// [增加成员]
        /// 只有在表格前面有个【增加】按钮时才会调用该方法
        /// 与组织管理中，成员的增加是两件事，没有关系
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddExitPsn()
        {
            // Adds existing people to post_orgid with one OrgAddMember call per person, sending
            // each element's login, name and type.
            string member = Request["post_person"];
            string orgid = Request["post_orgid"];
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();
            OrgService orgService = new OrgService();

            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(member);
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string login = jsonArray[i]["login"].ToString();
                string name = jsonArray[i]["name"].ToString();
                string type = jsonArray[i]["type"].ToString();
                var param = new { login = login, name = name, type = type, OrgID = orgid };
                ret = orgService.OrgAddMember(param);
                // Reporting works as in PtoDepart: a Code "0" entry per success and a return at
                // the first failure, which leaves earlier additions in place.
                if (ret.code != ResultCode.SUCCESS)
                {
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(retmsg)
                    };
                }
                else
                {
                    retmsg.Add(new
                    {
                        Code = "0",
                        Msg = ret.msg
                    });
                }
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }

        /// <summary>
        /// 设置所在单位
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult SetOrgUser()
        {
            // Same loop and reporting as AddExitPsn, but each person is passed to UserSetOrg.
            string members = Request["post_person"];
            string orgid = Request["post_orgid"];
            Ret ret = new Ret();
            List<object> retmsg = new List<object>();

            OrgService orgService = new OrgService();
            JArray jsonArray = (JArray)JsonConvert.DeserializeObject(members);
            for (int i = 0; i < jsonArray.Count; i++)
            {
                string login = jsonArray[i]["login"].ToString();
                string name = jsonArray[i]["name"].ToString();
                string type = jsonArray[i]["type"].ToString();
                var param = new { login = login, name = name, type = type, OrgID = orgid };
                ret = orgService.UserSetOrg(param);
                if (ret.code != ResultCode.SUCCESS)
                {
                    retmsg.Add(new
                    {
                        Code = ret.code,
                        Msg = ret.msg
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(retmsg)
                    };
                }
                else
                {
                    retmsg.Add(new
                    {
                        Code = "0",
                        Msg = ret.msg
                    });
                }
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(retmsg)
            };
        }


        #region 自定义视图解析XML

        /// <summary>
        ///  发送给前端所有的系统管理员 转换前数据<SysAdmin><Admin ID='0x00' Login='admin1'/><Admin ID='0x00' Login='admin2'/>
        /// </summary>
        /// <param name="strListXML"></param>
        /// <returns></returns>
        private string ParseSysAdminXML2Admin(string strListXML)
        {
            // Null or empty input gives an empty string. Otherwise the input is read as entries
            // "x;y" separated by '|', and the parts after each ';' are collected.
            if (strListXML == "" || strListXML == null)
            {
                return "";
            }
            string strAdmins = "";
            int nIndex = 0;
            int nIndex2 = 0;
            do
            {
                // Each pass drops everything up to and including the next ';' and keeps the text
                // up to the next '|'. For "a1;A|a2;B", pass one keeps "A" and leaves "A|a2;B".
                // Pass two finds the ';' at index 4, leaves "B", finds no '|' and appends it,
                // which gives "A;B".
                nIndex = strListXML.IndexOf(";");
                strListXML = strListXML.Substring(nIndex + 1);
                nIndex2 = strListXML.IndexOf("|");
                if (-1 == nIndex2)
                {
                    strAdmins += strListXML;
                    break;
                }
                else
                {
                    strAdmins += strListXML.Substring(0, nIndex2);
                }
                // A ';' separates the kept parts. The last part is appended without one because
                // the loop breaks before reaching this line.
                strAdmins += ";";
            } while (-1 != nIndex);


            return strAdmins;
        }

        /// <summary>
        /// 发送给前端系统管理员或者单位管理员的账号
        /// </summary>
        /// <param name="strListXML"></param>
        /// <returns></returns>
        private string ParseSysAdminXML2Logins(string strListXML)
        {
            // Collects the part before each ';' and joins the parts with '|'. For "a1;A|a2;B",
            // "a1" is kept, the text after the first '|' becomes "a2;B", "a2" is kept, and no '|'
            // remains, so the result is "a1|a2".
            if (strListXML == "" || strListXML == null)
            {
                return "";
            }
            string strLogins = "";
            int nIndex = 0;
            int nIndex2 = 0;
            do
            {
                nIndex = strListXML.IndexOf(";");
                strLogins += strListXML.Substring(0, nIndex);
                nIndex2 = strListXML.IndexOf("|");
                if (nIndex2 == -1)
                {
                    break;
                }
                strLogins += "|";
                // Cutting after the '|' moves on to the next entry, so each pass reads its part
                // from the start of the remaining text.
                strListXML = strListXML.Substring(nIndex2 + 1);
            } while (-1 != nIndex);

            return strLogins;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 查询专用：转换字段为正确的name
        /// </summary>
        /// <param name="strSidx"></param>
        /// <returns></returns>
        private string ParseFiledName(string strSidx)
        {
            // Maps a grid column name to the query field name with a trailing space, so a sort
            // direction can be appended directly. Eight columns are known; any other name,
            // including null, gives "" and no sort.
            string strSidxInt = "";
            if (strSidx == "level")
            {
                strSidxInt = "N_C24 ";
            }
            else if (strSidx == "name")
            {
                strSidxInt = "S_C2 ";
            }
            else if (strSidx == "login")
            {
                strSidxInt = "S_C1 ";
            }
            else if (strSidx == "state")
            {
                strSidxInt = "N_C6 ";
            }
            else if (strSidx == "secret")
            {
                strSidxInt = "N_C14 ";
            }
            else if (strSidx == "dtjoin")
            {
                strSidxInt = "D_C11 ";
            }
            else if (strSidx == "sign")
            {
                strSidxInt = "S_C23 ";
            }
            else if (strSidx == "mobile")
            {
                strSidxInt = "S_C17 ";
            }
            return strSidxInt;
        }

        /// <summary>
        /// 查询专用：根据操作符 替换字段为正确的name
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        private string ReplaceFiledName(string strName)
        {
            // Empty input gives "" at once. Otherwise six bracketed column names are replaced with
            // field names, and the last four characters are cut. This removes the "and " of the
            // final " and " joiner from QryPerson but keeps its leading space.
            if (strName == "")
            {
                return "";
            }
            string strSidxInt = "";
            strSidxInt = strName.Replace("[name]", "S_C2");
            strSidxInt = strSidxInt.Replace("[login]", "S_C1");
            strSidxInt = strSidxInt.Replace("[mobile]", "S_C17");
            strSidxInt = strSidxInt.Replace("[secret]", "N_C14");
            strSidxInt = strSidxInt.Replace("[level]", "N_C24");
            strSidxInt = strSidxInt.Replace("[dtjoin]", "D_C11");

            // "[name] like '%x%' and " becomes "S_C2 like '%x%' and " after the replacements and
            // "S_C2 like '%x%' " after this cut.
            strSidxInt = strSidxInt.Substring(0, strSidxInt.Length - 4);
            return strSidxInt;
        }

        #endregion
    }
}
