/*
 * Serves the logged-in user's own profile page and its AJAX endpoints, all keyed by the session
 * user's ID from UserSession.CurrentInfo. Index gathers the introduction, photo, role names and
 * basic fields through ProfileService. It puts them both into ViewData for the view and into a
 * string dictionary that becomes the JSON reply when jsonback is true, which is how Appprofileinfo
 * reuses it. The other actions read fields from Request, call ProfileService and answer with a
 * JsonResult whose Data is a string already serialized by JsonConvert. Each action creates its own
 * ProfileService, so nothing is shared between requests.
 */
using taltevo.service;
using taltevo.service.profile;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using talteVo.framework;

namespace taltevo.work.controllers
{
    public class ProfileController : Controller
    {
        /// <summary>
        /// Runs four lookups in order: introduction, photo, roles, then basic info. Roles must come
        /// before basic info because the joined role string is written out inside the basic-info
        /// loop. The local ret is reused for each call, so in JSON mode the code and msg sent back
        /// are those of UserGetInfo, with data replaced by dict.
        /// </summary>
        [LoginNeed]
        public ActionResult Index(bool jsonback = false)
        {
            Ret ret = new Ret();
            UserInfo userInfo = UserSession.CurrentInfo.User;//获取当前用户

            Dictionary<string, string> dict = new Dictionary<string, string>();

            // login is the session user's ID, and this one object is passed to the photo, role and
            // info queries alike.
            var tempInfo = new { login = userInfo.ID, ver = "0" };  //匿名类初始化
            string profiletxt = null;
            ProfileService bs = new ProfileService();


            #region 个人介绍
            profiletxt = bs.QueryProfile(tempInfo.login);//查询个人介绍
            ViewData["CN_S_PROFILE"] = profiletxt;  //转接语句，用起来方便不用self赋值显示在页面   
            // Added before any other key, so the JSON reply still carries introduction when the
            // later queries fail.
            dict.Add("introduction", profiletxt);
            #endregion

            #region 头像
            ret = bs.UserGetPhoto(tempInfo);   //传递匿名类过来查询头像信息      
            if (ret.code == ResultCode.SUCCESS)
            {
                // Each returned row overwrites ViewData["image"], so the last row decides the
                // picture. A stored photo is treated as base64 PNG text and turned into a data
                // URL; the picture is never added to dict.
                foreach (UserGetPhoto role in (IEnumerable)ret.data)
                {
                    if (role.Photo != "") //判断图片是否为空
                    {
                        string imgul = "data:image/png;base64,";
                        imgul += role.Photo;
                        ViewData["image"] = imgul;

                    }
                    else
                    {
                        string applicationPath = Request.ApplicationPath;
                        // An ApplicationPath of "/" already ends with a slash and is kept; "/app"
                        // becomes "/app/", giving "/app/components/avatars/profile-pic.jpg" for
                        // the default picture.
                        if (applicationPath.LastIndexOf("/") != applicationPath.Length - 1) // 如果应用程序根不以/结尾的话末尾加上/
                        {
                            applicationPath += "/";
                        }
                        string strurl = applicationPath + "components/avatars/profile-pic.jpg";//将数据传送至前台界面  
                        ViewData["image"] = strurl;
                    }
                }
            }
            #endregion

            #region 个人角色
            ret = bs.GetUserRole(tempInfo);
            string RoleName = "";
            if (ret.code == ResultCode.SUCCESS)
            {

                foreach (UserGetRole role in (IEnumerable)ret.data)
                {
                    // Commas go only between names: roles A and B give "A,B", and no roles or a
                    // failed query leave an empty string.
                    if (!string.IsNullOrEmpty(RoleName)) RoleName += ",";
                    RoleName += role.Name;
                }
            }
            #endregion

            #region 基本信息
            ret = bs.UserGetInfo(tempInfo);    //传递匿名类，返回查询的信息  
            if (ret.code == ResultCode.SUCCESS)   //判断查询状态
            {
                foreach (UserGetInfo role in (IEnumerable)ret.data)     //如果查询成功，读取返回的ret的data，返回数据给前台界面    
                {
                    ViewData["Login"] = role.Login;
                    ViewData["Name"] = role.Name;
                    dict.Add("Login", role.Login);
                    dict.Add("Name", role.Name);

                    // Sex codes map as 0 to empty, 1 to 男 and 2 to 女; any other value sets neither
                    // ViewData["Sex"] nor the Sex key in dict.
                    if (role.Sex == "0")
                    {
                        ViewData["Sex"] = "";
                        dict.Add("Sex", "");
                    }

                    else if (role.Sex == "1")
                    {
                        ViewData["Sex"] = "男";
                        dict.Add("Sex", "男");
                    }

                    else if (role.Sex == "2")
                    {
                        ViewData["Sex"] = "女";
                        dict.Add("Sex", "女");
                    }

                    ViewData["PYName"] = role.PYName;
                    ViewData["Level"] = role.Level;
                    ViewData["State"] = role.State;

                    dict.Add("PYName", role.PYName);
                    dict.Add("Level", role.Level);
                    dict.Add("State", role.State);


                    string Secret = null;

                    // Codes 0 to 3 map to named levels; every other value, including null or
                    // empty, falls to the last branch, 绝密.
                    if (role.Secret == "0")
                    {
                        Secret = "非密";
                    }
                    else if (role.Secret == "1")
                    {
                        Secret = "社外密";
                    }
                    else if (role.Secret == "2")
                    {
                        Secret = "秘密";
                    }
                    else if (role.Secret == "3")
                    {
                        Secret = "机密";
                    }
                    else
                    {
                        Secret = "绝密";
                    }
                    ViewData["Secret"] = Secret;

                    ViewData["DTBorn"] = role.DTBorn;
                    ViewData["DTJoin"] = role.DTJoin;
                    ViewData["Unit"] = role.Unit;
                    ViewData["Mobile"] = role.Mobile;
                    ViewData["Tel"] = role.Tel;
                    ViewData["Email"] = role.Email;
                    ViewData["Depart"] = role.Depart;
                    ViewData["Sign"] = role.Sign;
                    ViewData["Alias"] = role.Alias;
                    ViewData["WeChat"] = role.WeChat;
                    ViewData["ProfQualify"] = role.ProfQualify;
                    ViewData["Title"] = role.Title;

                    dict.Add("Secret", Secret);

                    dict.Add("DTBorn", role.DTBorn);
                    dict.Add("DTJoin", role.DTJoin);
                    dict.Add("Unit", role.Unit);
                    dict.Add("Mobile", role.Mobile);
                    dict.Add("Tel", role.Tel);
                    dict.Add("Email", role.Email);
                    dict.Add("Depart", role.Depart);
                    dict.Add("Sign", role.Sign);
                    dict.Add("Alias", role.Alias);
                    dict.Add("WeChat", role.WeChat);
                    dict.Add("ProfQualify", role.ProfQualify);
                    dict.Add("Title", role.Title);

                    string age = "";
                    // Age counts calendar years only: the birth year is subtracted from the
                    // current year, so month and day of birth play no part. An empty DTBorn leaves
                    // age empty, and a string Convert.ToDateTime cannot parse throws.
                    if (role.DTBorn != "")
                    {
                        DateTime dt = Convert.ToDateTime(role.DTBorn); //birthdays类型在数据库中时String类型的
                        int birthdayYear = dt.Year;//birthdayYear标识生日时候的年份                
                        DateTime now = DateTime.Now;
                        int nowYear = now.ToLocalTime().Year;  //nowYear标识当前的年份............
                        int age1 = nowYear - birthdayYear;     //两者相减就是年龄
                        age = Convert.ToString(age1);
                    }
                    ViewData["age"] = age;
                    // RoleName is stored here, inside the info loop, so Role reaches the view and
                    // dict only when UserGetInfo succeeds with at least one row.
                    ViewData["Role"] = RoleName;

                    dict.Add("age", age);
                    dict.Add("Role", RoleName);

                }

            }
            #endregion

            if (jsonback)
            {
                // JsonConvert turns ret into a string and JsonResult serializes that string again,
                // so the client receives a JSON string literal holding the object text and has to
                // parse it twice.
                ret.data = dict;
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            return View();
        }


        /// <summary>
        /// Returns the same data as Index, always in JSON form and never as a view.
        /// </summary>
        [LoginNeed]
        public ActionResult Appprofileinfo()
        {

            return Index(true);



        }

        //修改个人介绍，保存(修改)到数据库
        [LoginNeed]
        public ActionResult SetProfileInfo()
        {
            //从前台界面获得数据               
            string profileTxt = Request["textprofile"];

            ProfileService bs = new ProfileService();
            // 获取用户信息
            
            UserInfo userInfo = UserSession.CurrentInfo.User;

            // WriteProfile signals failure by returning the text 错误; any other returned text
            // counts as success and is passed back as msg with code 0000.
            string strback = bs.WriteProfile(userInfo.ID, profileTxt);
            //把数据传至前台界面的对应Js文件  
            List<Object> uList = new List<object>();
            if (strback == "错误")
            {
                uList.Add(new { code = "0001", msg = strback });
            }
            else
            {
                uList.Add(new { code = "0000", msg = strback });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(uList) };

        }
        //更新图像，图片
        [LoginNeed]
        public ActionResult UpFileImg()
        {
            List<Object> UserList = new List<object>();
            //作用：从前台app传图片到/后台，使用函数进行解码
            string postimg = Request["post_img"];

            UserInfo userInfo = UserSession.CurrentInfo.User;
            // post_img is passed on unchanged with imgType fixed to png; Index later prefixes
            // stored photos with a PNG data URL header.
            var tmpinfo = new { Photo = postimg, imgType = "png", ID = userInfo.ID };  //匿名类初始化
            ProfileService bs = new ProfileService();
            Ret ret = bs.UserSetPhoto(tmpinfo);

            // The reply is code 0000 whatever UserSetPhoto returned; UpFileImgtwo sends the
            // service's Ret instead.
            UserList.Add(new { code = "0000" });

            return new JsonResult { Data = JsonConvert.SerializeObject(UserList) };
        }

        //更新图像，图片
        [LoginNeed]
        public ActionResult UpFileImgtwo()
        {

            //作用：从前台app传图片到/后台，使用函数进行解码
            string postimg = Request["post_img"];

            UserInfo userInfo = UserSession.CurrentInfo.User;
            var tmpinfo = new { Photo = postimg, imgType = "png", ID = userInfo.ID };  //匿名类初始化
            ProfileService bs = new ProfileService();
            Ret ret = bs.UserSetPhoto(tmpinfo);

            // Unlike UpFileImg, the caller sees the service's own code, msg and data.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


        [LoginNeed]
        public ActionResult ResetPsw()
        {
            Ret ret = new Ret();
            List<Object> userList = new List<Object>();

            UserInfo userInfo = UserSession.CurrentInfo.User;

            string oldpwd = Request["post_oldpsw"];
            string resetpd = Request["post_newpsw"];
            string strnull = "";
            string confirmreset = Request["post_confirmpsw"];
            ProfileService bs = new ProfileService();

            string sys = userInfo.ID;
            // The value read into confirmreset is not passed to the service; the user's own login
            // and the old and new passwords go in.
            var tmpinfo = new { Login = sys, OldPsw = oldpwd, NewPsw = resetpd };
            // The controller checks nothing itself here; code and msg come straight from
            // UserAlterPassword, and InputPsw offers a separate old-password check.
            ret = bs.UserAlterPassword(tmpinfo);
            userList.Add(new { code = ret.code, msg = ret.msg });
            return new JsonResult { Data = JsonConvert.SerializeObject(userList) };

        }


        //页面初始化函数，页面读取
        [LoginNeed]
        public ActionResult InitUserInfo()
        {
            Ret ret = new Ret();
            List<Object> info = new List<Object>();//保存用户所有基础信息
            List<Object> roles = new List<object>();//临时表，保存用户有什么角色，将其显示在基本信息界面
            UserInfo userInfo = UserSession.CurrentInfo.User;
            var tmpinfo = new { login = userInfo.ID, ver = "0" };  //匿名类初始化
            ProfileService bs = new ProfileService();
            //查找用户角色
            ret = bs.GetUserRole(tmpinfo);
            if (ret.code == ResultCode.SUCCESS)
            {
                // Role IDs and names are collected first and serialized to one string, which each
                // info entry then carries as its roles field, so roles arrive as JSON text nested
                // inside the reply.
                foreach (UserGetRole role in (IEnumerable)ret.data)
                {
                    string RoleId = role.ID;
                    string RoleName = role.Name;
                    roles.Add(new { RoleId = RoleId, RoleName = RoleName});
                }
            }

            string rolesList = JsonConvert.SerializeObject(roles);

            //查找用户信息
            ret = bs.UserGetInfo(tmpinfo);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (UserGetInfo role in (IEnumerable)ret.data)
                {
                    string Login = role.Login;
                    string Name = role.Name;
                    string Sex = role.Sex;
                    string Alias = role.Alias;
                    string PYName = role.PYName;
                    string WeChat = role.WeChat;
                    string Mobile = role.Mobile;
                    string Level = role.Level;
                    string Title = role.Title;
                    string ProfQualify = role.ProfQualify;
                    string Secret = role.Secret;
                    string State = role.State;
                    string DTBorn = role.DTBorn;
                    string DTJoin = role.DTJoin;
                    string IDCard = role.IDCard;
                    string Unit = role.Unit;
                    string Tel = role.Tel;
                    string Email = role.Email;
                    string Depart = role.Depart;
                    string sign = role.Sign;
                    // Each entry repeats code and msg from UserGetInfo; a failed query yields an
                    // empty list, and that list is itself serialized before JsonResult wraps it.
                    info.Add(new { code = ret.code, msg = ret.msg, Login = Login, Name = Name, Sex = Sex, PYName = PYName, Level = Level, State = State, Secret = Secret, DTBorn = DTBorn, DTJoin = DTJoin, Unit = Unit, Mobile = Mobile, Tel = Tel, Email = Email, Depart = Depart, Sign = sign, Alias = Alias, WeChat = WeChat, Title = Title, ProfQualify = ProfQualify, roles = rolesList });
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(info) };
        }


        //判断用户的原始密码是否输入正确，前端界面判断密码输入等，保存修改密码里面的原始密码输入框
        [LoginNeed]
        public ActionResult InputPsw()
        {
            Ret ret = new Ret();
            List<Object> userList = new List<Object>();
            //接受前台页面传到后台的数据
            UserInfo userInfo = UserSession.CurrentInfo.User;
            //原始密码
            string oldpsw = Request["post_oldpsw"];
            ProfileService bs = new ProfileService();
            //判断从前台界面传过来的原始密码是否正确
            string EncryPwd = bs.EncryptPwd(oldpsw);
            // Only encrypted forms are compared: the typed password goes through EncryptPwd and is
            // matched against EncryptPwd held in the session's UserInfo.
            if (EncryPwd != userInfo.EncryptPwd)
            {
                userList.Add(new { code = "0001", msg = "原始密码输入错误,请重新输入" });
            }
            else
            {
                userList.Add(new { code = "0000", msg = "输入正确" });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(userList) };

        }

        //点击确定，修改相关信息，保存信息到数据库
        [LoginNeed]
        public ActionResult UpdateUserInfo() //保存数据到数据库
        {
            Ret ret = new Ret();
            List<Object> userList = new List<Object>();
            //接受前台页面传到后台的数据

            UserInfo userInfo = UserSession.CurrentInfo.User;

            //登陆名，唯一的，用户不能编辑
            ProfileService bs = new ProfileService();
            string sex = Request["post_Sex"];
            string Alias = Request["post_Alias"];
            string WeChat = Request["post_WeChat"];
            string Tel = Request["post_tel"];
            string Mobile = Request["post_Mobile"];
            string Email = Request["post_Email"];
            string sign = Request["post_sign"];
            // Login and name come from the session, so the user cannot change them here.
            var tmpinfo = new { Login = userInfo.ID, Ver = "", Name = userInfo.Name, Sex = sex, psw = "", Level = "", Secret = "", ProfQualify = "", PYName = "", Alias = Alias, IDCard = "", WeChat = WeChat, Mobile = Mobile, Tel = Tel, Email = Email, Sign = sign, DTBorn = "", DTJoin = "", Title = "" };
            ret = bs.UserUpdate(tmpinfo);
            // Code is "0" on every path; only msg carries the outcome reported by UserUpdate.
            userList.Add(new { code = "0", msg = ret.msg });

            return new JsonResult { Data = JsonConvert.SerializeObject(userList) };

        }

    }


}
