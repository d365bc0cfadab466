/*
 * ASP.NET MVC controller behind the signed-in user's profile page and its AJAX calls, keyed
 * throughout by the ID taken from UserSession.CurrentInfo.User, which every action reads and needs
 * to be present. Index pulls profile text, photo, role names and personal details from
 * ProfileService and OrgService into ViewData for the view. The other actions read posted form
 * fields through Request, call one of those services, and reply with a list of CODE/MSG objects.
 * That list is first serialized with JsonConvert and the resulting string is then set as
 * JsonResult.Data, so the client receives a JSON-encoded string that it must parse a second time.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public class ProfileController : Controller
    {
        /// <summary>
        /// Builds the profile view through three OrgService calls in order: photo, roles, then
        /// details. The role string is gathered before the details loop because it is stored into
        /// ViewData only inside that loop.
        /// </summary>
        public ActionResult Index()
        {
            Ret ret = new Ret();
            UserInfo userInfo = UserSession.CurrentInfo.User;

            // Same request object for every OrgService call here; ver is always sent as "0".
            var getUserRole = new { login = userInfo.ID, ver = "0" };

            string profile = null;
            ProfileService profileService = new ProfileService();
            {
                profile = profileService.QueryProfile(getUserRole.login);
            }

            ViewData["CN_S_PROFILE"] = profile;
            OrgService org = new OrgService();

            // Returns rows in ret.data; on a non-success code ViewData["image"] stays unset and
            // the view gets no image.
            ret = org.UserGetPhoto(getUserRole);

            if (ret.code == ResultCode.SUCCESS)
            {

                // When several rows come back, each overwrites ViewData["image"], so the last row
                // wins.
                foreach (dynamic user in ret.data)
                {


                    UserGetPhoto getImage = user;
                    // A non-empty Photo is treated as base64 PNG data and turned into a data URI
                    // that the view can embed directly, matching the "png" type written by
                    // UpFileImg.
                    if (getImage.Photo != "")
                    {
                        string head_Image = "data:image/png;base64,";
                        head_Image += getImage.Photo;
                        ViewData["image"] = head_Image;
                    }
                    else
                    {
                        // ApplicationPath is "/" at a site root but e.g. "/app" under a virtual
                        // directory; appending a slash only when missing yields
                        // "/app/components/..." rather than "/appcomponents/...", and "/" stays
                        // "/components/...".
                        var url = Request.ApplicationPath;
                        if (url.LastIndexOf("/") != url.Length - 1)
                        {
                            url += "/";
                        }
                        var address = url;
                        address += "components/ace-admin/assets/avatars/profile-pic.jpg";
                        ViewData["image"] = address;
                    }

                }

            }

            ret = org.GetUserRole(getUserRole);

            // Role names are joined with commas, e.g. rows "Admin" then "Editor" give
            // "Admin,Editor"; a failed call leaves it empty.
            string role = "";
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (dynamic item in ret.data)
                {
                    UserGetRole getRole = item;

                    if (!string.IsNullOrEmpty(role))
                    {
                        role += ",";
                    }
                    role += getRole.Name;

                }

            }

            ret = org.UserGetInfo(getUserRole);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (dynamic item in ret.data)
                {
                    UserGetInfo userGetInfo = item;

                    ViewData["Login"] = userGetInfo.Login;
                    ViewData["Name"] = userGetInfo.Name;
                    // Sex code "0" shows as blank and "1"/"2" as the two labels; any other value
                    // leaves ViewData["Sex"] unset.
                    if (userGetInfo.Sex == "0")
                    {
                        ViewData["Sex"] = "";
                    }
                    else if (userGetInfo.Sex == "1")
                    {
                        ViewData["Sex"] = "男";
                    }
                    else if (userGetInfo.Sex == "2")
                    {
                        ViewData["Sex"] = "女";
                    }

                    ViewData["PYName"] = userGetInfo.PYName;
                    ViewData["Level"] = userGetInfo.Level;
                    ViewData["State"] = userGetInfo.State;
                    string State = null;

                    // Secret codes "0" to "3" map to their labels; every other value, empty
                    // included, falls to the last label.
                    if (userGetInfo.Secret == "0")
                    {
                        State = "非密";
                    }
                    else if (userGetInfo.Secret == "1")
                    {
                        State = "社外密";
                    }
                    else if (userGetInfo.Secret == "2")
                    {
                        State = "秘密";
                    }
                    else if (userGetInfo.Secret == "3")
                    {
                        State = "机密";
                    }
                    else
                    {
                        State = "绝密";
                    }

                    ViewData["Secret"] = State;
                    ViewData["DTBorn"] = userGetInfo.DTBorn;
                    ViewData["DTJoin"] = userGetInfo.DTJoin;
                    ViewData["Unit"] = userGetInfo.Unit;
                    ViewData["Mobile"] = userGetInfo.Mobile;
                    ViewData["Tel"] = userGetInfo.Tel;
                    ViewData["Email"] = userGetInfo.Email;
                    ViewData["Depart"] = userGetInfo.Depart;
                    ViewData["Sign"] = userGetInfo.Sign;
                    ViewData["Alias"] = userGetInfo.Alias;
                    ViewData["WeChat"] = userGetInfo.WeChat;
                    ViewData["ProfQualify"] = userGetInfo.ProfQualify;
                    ViewData["Title"] = userGetInfo.Title;

                    // Age is the plain difference of calendar years, ignoring month and day, so
                    // someone born on 31 December 1990 shows 34 for the whole of 2024. A DTBorn
                    // that Convert.ToDateTime cannot parse throws a FormatException and the page
                    // fails.
                    string age = "";
                    if (userGetInfo.DTBorn != "")
                    {
                        DateTime birth = Convert.ToDateTime(userGetInfo.DTBorn);
                        int bir_year = birth.Year;
                        DateTime nowtime = DateTime.Now;
                        int now_year = nowtime.ToLocalTime().Year;
                        int real_age = now_year - bir_year;
                        age = Convert.ToString(real_age);
                    }

                    ViewData["age"] = age;
                    // Set inside the loop, so Role reaches the view only when UserGetInfo succeeds
                    // with at least one row.
                    ViewData["Role"] = role;

                }

            }

            return View();
        }

        /// <summary>
        /// Saves the posted "textprofile" text as the user's profile. CODE is "0001" only when
        /// WriteProfile returns exactly the error literal below and "0000" otherwise; MSG carries
        /// the service's returned string in both cases.
        /// </summary>
        public ActionResult SetProfileInfo()
        {

            string profile = Request["textprofile"];

            ProfileService profileService = new ProfileService();


            UserInfo userInfo = UserSession.CurrentInfo.User;


            var result = profileService.WriteProfile(userInfo.ID, profile);

            List<dynamic> returnList = new List<dynamic>();

            if (result == "错误")
            {
                returnList.Add(new
                {
                    CODE = "0001",
                    MSG = result,
                });

            }
            else
            {
                returnList.Add(new
                {
                    CODE = "0000",
                    MSG = result,
                });
            }


            // JsonRequestBehavior stays at its default, so this and the other JSON actions reject
            // GET requests.
            return new JsonResult { Data = JsonConvert.SerializeObject(returnList) };

        }

        /// <summary>
        /// Stores the posted "post_img" data as the user's photo with type fixed to "png".
        /// </summary>
        public ActionResult UpFileImg()
        {
            List<dynamic> data = new List<dynamic>();

            string post_img = Request["post_img"];

            UserInfo userInfo = UserSession.CurrentInfo.User;

            var setFileinfo = new { Photo = post_img, imgType = "png", ID = userInfo.ID };
            ProfileService profile = new ProfileService();
            {

                profile.UserSetPhoto(setFileinfo);
            }


            // The reply is CODE "0000" whatever UserSetPhoto returns, since its result is not
            // read; only an exception changes the outcome.
            data.Add(new
            {
                CODE = "0000"
            });

            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        /// <summary>
        /// Changes the password in two stages: the old password is encrypted and compared with the
        /// encrypted password held in the session, and only on a match is the change sent to the
        /// service.
        /// </summary>
        public ActionResult ResetPsw()
        {

            Ret ret = new Ret();
            List<dynamic> DataList = new List<dynamic>();

            UserInfo userInfo = UserSession.CurrentInfo.User;


            string OldPassWord = Request["post_oldpsw"]; //原始口令

            string NewPassWord = Request["post_newpsw"]; //新的口令

            string Affirmpsw = Request["post_confirmpsw"];//确认新密码

            ProfileService profileService = new ProfileService();

            {
                string encryptPsw = profileService.EncryptPwd(OldPassWord);//加密后的旧密码

                // On a mismatch the service is never called and a fixed "0001" message is
                // returned.
                if (encryptPsw != userInfo.EncryptPwd)
                {
                    DataList.Add(new
                    {
                        CODE = "0001",
                        MSG = "原始密码输入错误,请重新输入"
                    });
                }
                else
                {
                    var login = userInfo.ID;

                    // The service receives both old and new passwords as the posted plain text,
                    // not the encrypted form.
                    var alterPassword = new { Login = login, OldPsw = OldPassWord, NewPsw = NewPassWord };
                    {
                        ret = profileService.UserAlterPassword(alterPassword);
                    }

                    // Passes the service's own code and message straight back to the client.
                    DataList.Add(new
                    {
                        CODE = ret.code,
                        MSG = ret.msg
                    });

                }

            }


            return new JsonResult { Data = JsonConvert.SerializeObject(DataList) };
        }

        /// <summary>
        /// Returns the user's details plus role list as JSON for the edit form. Roles are fetched
        /// first so that every detail row can carry the same role list.
        /// </summary>
        public ActionResult InitUserInfo()
        {
            Ret ret = new Ret();
            UserInfo userInfo = UserSession.CurrentInfo.User;
            List<dynamic> DataList = new List<dynamic>();
            List<dynamic> RoleData = new List<dynamic>();
            var getUserRole = new { login = userInfo.ID, ver = "0" };

            OrgService org = new OrgService();

            //获取角色id
            ret = org.GetUserRole(getUserRole);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (dynamic item in ret.data)
                {
                    UserGetRole getRole = item;
                    string id = getRole.ID;
                    string name = getRole.Name;
                    RoleData.Add(new
                    {
                        ID = id,
                        Name = name
                    });

                }

            }
            // RoleList is stored as a JSON string inside each row, so after the outer
            // serialization the client must parse it again, e.g.
            // "[{\"ID\":\"1\",\"Name\":\"Admin\"}]".
            string str_Role = JsonConvert.SerializeObject(RoleData);

            //获取个人info

            ret = org.UserGetInfo(getUserRole);
            // If this call fails, DataList stays empty and the reply is the serialized "[]".
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (dynamic item in ret.data)
                {
                    UserGetInfo userGetInfo = item;


                    var login = userGetInfo.Login;//登录账户名

                    var UserName = userGetInfo.Name;//姓名

                    var sex = userGetInfo.Sex;//性别

                    var Alias = userGetInfo.Alias;//昵称

                    var Spelling = userGetInfo.PYName;//拼音

                    var WeChat = userGetInfo.WeChat;//微信

                    var mobile = userGetInfo.Mobile;//移动电话

                    var level = userGetInfo.Level;//密级

                    var title = userGetInfo.Title;//职务

                    var qualification = userGetInfo.ProfQualify;//专业资质

                    var secret = userGetInfo.Secret;//保密级别

                    var State = userGetInfo.State;//用户状态

                    var Born = userGetInfo.DTBorn;//出生日期

                    var Join = userGetInfo.DTJoin; //入职日期

                    var IDcard = userGetInfo.IDCard;//身份证号码

                    var Department = userGetInfo.Unit;//工作单位

                    var telephone = userGetInfo.Tel;//办公室固话

                    var email = userGetInfo.Email;//邮箱

                    // The local names Department and Unit are crossed, but in the object below
                    // Unit still receives userGetInfo.Unit and Depart receives userGetInfo.Depart.
                    var Unit = userGetInfo.Depart;//所在部门

                    var Sign = userGetInfo.Sign;//个人签名




                    // Each row repeats the UserGetInfo code and message, so the client reads
                    // success from the row itself.
                    DataList.Add(new
                    {
                        CODE = ret.code,
                        MSG = ret.msg,
                        Login = login,
                        Name = UserName,
                        Sex = sex,
                        PYName = Spelling,
                        Level = level,
                        State = State,
                        Secret = secret,
                        DTBorn = Born,
                        DTJoin = Join,
                        Unit = Department,
                        Mobile = mobile,
                        Tel = telephone,
                        Email = email,
                        Depart = Unit,
                        Sign = Sign,
                        Alias = Alias,
                        WeChat = WeChat,
                        Title = title,
                        ProfQualify = qualification,
                        RoleList = str_Role

                    });




                }

            }




            return new JsonResult { Data = JsonConvert.SerializeObject(DataList) };



        }



        /// <summary>
        /// Checks only the old password, the same way ResetPsw does, so a form can validate it
        /// before offering a change; nothing is modified.
        /// </summary>
        public ActionResult InputPsw()
        {
            Ret ret = new Ret();
            List<dynamic> DataList = new List<dynamic>();

            UserInfo user = UserSession.CurrentInfo.User;

            string OldPassWord = Request["post_oldpsw"]; //原始口令

            ProfileService profileService = new ProfileService();
            {
                string encryptPwd = profileService.EncryptPwd(OldPassWord);//加密后的旧密码
                // Compared against the encrypted password cached in the session, not a fresh
                // lookup.
                if (encryptPwd != user.EncryptPwd)
                {
                    DataList.Add(new
                    {
                        CODE = "0001",
                        MSG = "原始密码输入错误,请重新输入"
                    });
                }
                else
                {
                    DataList.Add(new
                    {
                        CODE = "0000",
                        MSG = "输入正确"
                    });
                }

            }


            return new JsonResult { Data = JsonConvert.SerializeObject(DataList) };
        }

        /// <summary>
        /// Updates the editable contact fields from the posted form. Login and Name come from the
        /// session, and the remaining fields are sent as empty strings.
        /// </summary>
        public ActionResult UpdateUserInfo()
        {
            Ret ret = new Ret();
            List<dynamic> DataList = new List<dynamic>();

            UserInfo user = UserSession.CurrentInfo.User;

            ProfileService profileService = new ProfileService();

            string Sex = Request["post_Sex"]; //性别

            string Alias = Request["post_Alias"]; //昵称

            string WeChat = Request["post_WeChat"]; //微信

            string tel = Request["post_tel"]; //固话

            string Mobile = Request["post_Mobile"]; //移动电话

            string email = Request["post_Email"]; //邮箱

            string sign = Request["post_sign"]; //个人签名

            var updateInfo = new
            {
                Ver = "",
                Login = user.ID,
                Name = user.Name,
                Sex = Sex,
                PYName = "",
                Alias = Alias,
                IDCard = "",
                WeChat = WeChat,
                Mobile = Mobile,
                Tel = tel,
                Level = "",
                Title = "",
                ProfQualify = "",
                Secret = "",
                psw = "",
                DTBorn = "",
                DTJoin = "",
                Email = email,
                Sign = sign
            };
            {

                // The returned code and message are echoed to the client unchanged, so success or
                // failure is decided entirely by UserUpdate.
                ret = profileService.UserUpdate(updateInfo);
            }
            DataList.Add(new
            {
                CODE = ret.code,
                MSG = ret.msg
            });

            return new JsonResult { Data = JsonConvert.SerializeObject(DataList) };



        }
    }
}
