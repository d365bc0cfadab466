/*
 * Serves the JSON endpoints behind a settings tree for sign and data-import options, and reads and
 * rewrites the XML text those options are stored as. A system parameter is found by its request
 * "sysparamid" through SysTemAce.ParamGet. Its Value goes to the InboxSet LongStrLoad* methods,
 * which return either sign data or a list of FileType objects. Every data-import write loads all
 * FileType entries, rebuilds the whole <Body> XML from them, adds, changes or drops entries, and
 * saves the result with InboxSet.LongStrSave. Every action answers with a one-element array of
 * code, msg and data, serialized by Newtonsoft.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Services.InboxSet;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.inboxset
{
    /// <summary>
    /// Has no fields, so no state carries over between requests; each action creates its own
    /// SysTemAce and InboxSet and reads all input from the request collection by key.
    /// </summary>
    public class InboxSetController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Feeds a tree that loads lazily: the client sends the id of the node being expanded and
        /// gets back that node's children, so the whole tree exists only in the branches below.
        /// Each child has id, pId (its parent's id) and isParent, which marks whether it can be
        /// expanded. Leaves also carry a sysparamid and a sysparamType that the later actions
        /// receive as "sysparamid". An id with no branch, such as "4" or "31", returns an empty
        /// list.
        /// </summary>
        [LoginNeed]
        public ActionResult InboxSetAsyncLoadTree()
        {
            // Holds anonymous objects of several shapes, so the serialized children do not all
            // have the same keys; node 2 has path but no clsid, while node 3 has clsid but no
            // path.
            List<dynamic> myval = new List<dynamic>();
            // Request["id"] searches the query string, form, cookies and server variables. It is
            // null only when "id" is in none of them, which is the first call that asks for the
            // top level.
            string strPath = Request["id"];
            // The root level has two nodes whose pId is an empty string instead of a number. Both
            // are marked open so the client shows them expanded.
            if (strPath == null)
            {
                // Url.Content turns the "~" app-relative path into a URL that includes the
                // application's virtual directory. Both root icons point to the same image.
                string strCADImageUrlRef1 = Url.Content("~/themes/default/images/mobox_dark_16x16.png");
                string strCADImageUrlTarget1 = Url.Content("~/themes/default/images/mobox_dark_16x16.png");
                // Id 1 is the parent of the CAXA (2) and SolidWorks (3) branches. That is why the
                // request "1" below returns those two nodes.
                myval.Add(new
                {
                    id = 1,
                    pId = "",
                    name = "CAD图纸",
                    clsid = "CAD",
                    clsname = "",
                    isParent = true,
                    open = true,
                    imgicon = strCADImageUrlRef1,
                    imgiconre = strCADImageUrlTarget1
                });
      
                // Id 30 starts a separate branch with a single leaf, 31. The gap between 3 and 30
                // is simply the numbering the client gets, and these ids must stay the same as the
                // string comparisons below.
                myval.Add(new
                {
                    id = 30,
                    pId = "",
                    name = "其它文件",
                    clsid = "others",
                    clsname = "",
                    isParent = true,
                    open = true,
                    imgicon = strCADImageUrlRef1,
                    imgiconre = strCADImageUrlTarget1
                });
            }
            else if (strPath == "1")
            {
                // Folder nodes get two images, one for the open state and one for the closed
                // state, passed as imgicon and imgiconre. Leaves get only imgicon.
                string strCAXAImageUrlRef = Url.Content("~/themes/default/images/floder_open_16.png");
                string strCAXAImageUrlTarget = Url.Content("~/themes/default/images/floder_close_16.png");
                // Id 2 matches the "2" branch below, which lists its CAXA leaves.
                myval.Add(new
                {
                    id = 2,
                    pId = 1,
                    name = "CAXA",
                    path = "CAXA",
                    isParent = true,
                    imgicon = strCAXAImageUrlRef,
                    imgiconre = strCAXAImageUrlTarget
                });

                // Id 3 matches the "3" branch below, which lists its SolidWorks leaves.
                myval.Add(new
                {
                    id = 3,
                    pId = 1,
                    name = "SolidWorks",
                    clsid= "SLD",
                    clsname = "",
                    isParent = true,
                    imgicon = strCAXAImageUrlRef,
                    imgiconre = strCAXAImageUrlTarget
                });
            }
            else if (strPath == "2")
            {
                // Each leaf's sysparamid names the system parameter that stores its setting, and
                // path ("SIGN" or "DATAIMPORT") tells which kind of setting it is. Both values are
                // sent as given.
                string strImageUrlRef = Url.Content("~/themes/default/images/gear_dark_16x16.png");
                // Leaf ids go on from 4 to 7 across the CAXA and SolidWorks branches, so every id
                // stays unique in the client tree.
                myval.Add(new
                {
                    id = 4,
                    pId = 2,
                    name = "签名设置",
                    path = "SIGN",
                    sysparamid = "SYS_CAXASignSet",
                    sysparamType = "5002",
                    isParent = false,
                    imgicon = strImageUrlRef
                });

                myval.Add(new
                {
                    id = 5,
                    pId = 2,
                    name = "数据导入设置",
                    path = "DATAIMPORT",
                    sysparamid = "SYS_CAXAImportSet",
                    sysparamType = "5003",
                    isParent = false,
                    imgicon = strImageUrlRef
                });
            }
            else if (strPath == "3")
            {
                // Matches the CAXA leaves in shape and differs only in ids, pId and the parameter
                // names.
                string strImageUrlRef = Url.Content("~/themes/default/images/gear_dark_16x16.png");
                myval.Add(new
                {
                    id = 6,
                    pId = 3,
                    name = "签名设置",
                    path = "SIGN",
                    sysparamid = "SYS_SWSignSet",
                    sysparamType = "5000",
                    isParent = false,
                    imgicon = strImageUrlRef
                });

                myval.Add(new
                {
                    id = 7,
                    pId = 3,
                    name = "数据导入设置",
                    path = "DATAIMPORT",
                    sysparamid = "SYS_SWImportSet",
                    sysparamType = "5001",
                    isParent = false,
                    imgicon = strImageUrlRef
                });
            }
            else if (strPath == "30")
            {
                // The "30" branch has only a data-import leaf and no sign leaf. Its sysparamid
                // starts with "Sys_", not "SYS_", and the name must match the stored parameter
                // exactly.
                string strImageUrlRef = Url.Content("~/themes/default/images/gear_dark_16x16.png");
                myval.Add(new
                {
                    id = 31,
                    pId = 30,
                    name = "数据导入设置",
                    path = "DATAIMPORT",
                    sysparamid = "Sys_OfficeImportSet",
                    sysparamType = "5004",
                    isParent = false,
                    imgicon = strImageUrlRef
                });
            }
            // Data holds a string that is already serialized, so JsonResult encodes it once more
            // as a JSON string literal. The client must parse the response text twice to get the
            // array.
            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Looks up the parameter named by "sysparamid" and passes its Value to LongStrLoadSign. It
        /// returns [{code, msg, data}] from whichever call finished last. All three branches add
        /// the same shape, so the client tells success from failure only by code.
        /// </summary>
        [LoginNeed]
        public ActionResult GetSignInfo()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strSysParamName = Request["sysparamname"];

            var valSysParamId = new { value = strSysParamId };

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            // On failure, ret still holds ParamGet's result, and that result is what the client
            // gets back. LongStrLoadSign is not called.
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                // ret is overwritten here, so from this point the response reports
                // LongStrLoadSign's code and message, not ParamGet's.
                ret = _ServiceObj2.LongStrLoadSign(o.Value);
                if (ret.code == ResultCode.SUCCESS)
                {
                    // data is the sign content as LongStrLoadSign returns it; Newtonsoft
                    // serializes it into the response.
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }
            else
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }

            // Uses the same double encoding as the tree action: the client receives a JSON string
            // that contains the array.
            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Works like GetSignInfo but reads the stored Value with LongStrLoadDataImport. The data
        /// sent to the client is the list of FileType entries that the add, modify and delete
        /// actions below also rebuild.
        /// </summary>
        [LoginNeed]
        public ActionResult GetDataImportInfo()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strSysParamName = Request["sysparamname"];

            var valSysParamId = new { value = strSysParamId };

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                // A failure here replaces ParamGet's successful result, so the client sees the
                // loader's code.
                ret = _ServiceObj2.LongStrLoadDataImport(o.Value);
                if (ret.code == ResultCode.SUCCESS)
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }
            else
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Returns only the data-import entry whose name matches the "name" request value. The
        /// stored Value and that name are passed to LongStrLoadSelDataImport.
        /// </summary>
        [LoginNeed]
        public ActionResult GetDataTypeAttr()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strSysParamName = Request["sysparamname"];
            // Used as the key for LongStrLoadSelDataImport. It should match the Name written into
            // a FileType element by AddImportInfo or ModifyImportInfo.
            string strName = Request["name"];

            var valSysParamId = new { value = strSysParamId };

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                // Any failure from ParamGet or from this call is sent back as-is in the
                // one-element array.
                ret = _ServiceObj2.LongStrLoadSelDataImport(o.Value,strName);
                if (ret.code == ResultCode.SUCCESS)
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }
            else
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Saves the sign list posted in "xml_1" as a JSON array. If the parameter exists, the text
        /// is saved and the result is written into the parameter's Value. If it does not exist, a
        /// new parameter is created in the fixed group with Type "0". The response always carries
        /// the last call's result, which is usually ParmateSet's.
        /// </summary>
        [LoginNeed]
        public ActionResult SetSignInfo()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strSysParamName = Request["sysparamname"];
            string strXml = Request["xml_1"];

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            // A missing parameter is not an error here; it leads to the create branch at the end.
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                
                // Builds the complete <Body> of Sign elements from the posted JSON. Malformed
                // input throws before anything is saved.
                string strSignLongStr = GetSignInfoXml(strXml);

                // This load only decides which key to pass to LongStrSave: the existing Value if
                // the stored sign data loads, or an empty string if it does not. The loaded data
                // is not used.
                ret = _ServiceObj2.LongStrLoadSign(o.Value);
                if (ret.code == ResultCode.SUCCESS)
                {
                    // The new text replaces the stored sign data in full; nothing from the old
                    // content is merged in.
                    ret = _ServiceObj2.LongStrSave(o.Value, strSignLongStr);
                   
                    // The parameter's Value becomes the data returned by LongStrSave. ParmateSet
                    // then writes the whole Param back, so the parameter holds the save's result.
                    o.Value = ret.data;
                    // ParmateSet's result is what the client gets back, not LongStrSave's.
                    ret = _ServiceObj.ParmateSet(o);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
                else
                {
                    // An empty key is passed when the current Value could not be loaded as sign
                    // data, so the text is saved with "" in place of the old Value.
                    ret = _ServiceObj2.LongStrSave("", strSignLongStr);

                    o.Value = ret.data;
                    ret = _ServiceObj.ParmateSet(o);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
            }
            else
            {
                // A fresh Param is filled with the request's id and name so that ParmateSet
                // creates it. Code must equal sysparamid, or later ParamGet calls will not find
                // it.
                Param o = new Param();
                string strSignLongStr = GetSignInfoXml(strXml);

                // Like the branch above, the save uses an empty key because there is no earlier
                // Value.
                ret = _ServiceObj2.LongStrSave("", strSignLongStr);

                o.Value = ret.data;
                o.Code = strSysParamId;
                o.Name = strSysParamName;
                // Group and Type are fixed for every parameter this controller creates.
                // AddImportInfo uses the same pair.
                o.Group = "外部数据输入";
                o.Type = "0";
                ret = _ServiceObj.ParmateSet(o);
                if (ret.code == ResultCode.SUCCESS)
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Turns a JSON array such as [{"name":"A","fileattr":"x&amp;y"}] into
        /// "&lt;Body&gt;&lt;Sign  Name='A'  FileAttr='x&amp;amp;y' /&gt;&lt;/Body&gt;". An empty
        /// array gives "&lt;Body&gt;&lt;/Body&gt;". Elements are written in array order, and
        /// duplicate names are kept.
        /// </summary>
        private string GetSignInfoXml(string strXml)
        {
            // The cast throws InvalidCastException when the posted JSON is an object or a scalar
            // instead of an array.
            JArray ListJO = (JArray)JsonConvert.DeserializeObject(strXml);
            string strResult = "<Body>";
            for (int i = 0; i < ListJO.Count; i++)
            {
                // A missing "name" or "fileattr" key makes the indexer return null, and ToString
                // then throws. Any other token type, such as a number, is written as its text.
                string strName = ListJO[i]["name"].ToString();
                string strValue = ListJO[i]["fileattr"].ToString();

                // Values go inside single-quoted attributes, so they are escaped first. Without
                // this, an apostrophe in a name would end the attribute early.
                strResult += string.Format("<Sign  Name='{0}'  FileAttr='{1}' />", EscapeAttr(strName), EscapeAttr(strValue));
            }
            strResult += "</Body>";

            return strResult;
        }

        /// <summary>
        /// Replaces &lt;, &gt;, &amp;, " and ' with their XML entities. For example, O'Neil becomes
        /// O&amp;apos;Neil. Null passes through unchanged, and string.Format then writes it as an
        /// empty attribute value.
        /// </summary>
        private static string EscapeAttr(string value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value);
        }

        /// <summary>
        /// Returns the class list the data-import form offers for ClsID and ClsName. It does not
        /// depend on any parameter.
        /// </summary>
        [LoginNeed]
        public ActionResult GetDataClsList()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            // The three arguments are fixed values sent to GetClassList unchanged, so every caller
            // gets the same list.
            ret = _ServiceObj.GetClassList("1", "", "0");
            if (ret.code == ResultCode.SUCCESS)
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            else
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Adds one FileType entry to the data-import XML of the parameter named by "sysparamid".
        /// "import_attr" is a JSON array of {name, clsattr, itemattr}. The new entry always goes
        /// last, and names are not checked, so posting an existing name twice stores two entries
        /// with that name.
        /// </summary>
        [LoginNeed]
        public ActionResult AddImportInfo()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strSysParamName = Request["sysparamname"];
            string strName = Request["post_name"];
            string strClsID = Request["post_clsid"];
            string strClsName = Request["post_clsname"];
            string strCreateItem = Request["post_createitem"];
            string strImportAttr = Request["import_attr"];

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            // Three cases follow: the parameter exists with an empty Value, the parameter exists
            // with stored entries, or the parameter does not exist and is created.
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                // An empty Value means nothing has been stored yet, so the body holds only the new
                // entry, and there is nothing to load or re-emit.
                if (o.Value == "")
                {
                    string strImportDataXml = "<Body>";
                    string strNewImportData = GetImportDataXml(strName, strClsID, strClsName,
                        strCreateItem, strImportAttr);
                    strImportDataXml += strNewImportData;
                    strImportDataXml += "</Body>";
                    // o.Value is "" here, so the save starts from an empty key, the same as in the
                    // create case.
                    ret = _ServiceObj2.LongStrSave(o.Value, strImportDataXml);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        // The Value and the ParmateSet call are reached only after the save
                        // succeeds. A failed save is reported and the parameter is left unchanged.
                        o.Value = ret.data;
                        ret = _ServiceObj.ParmateSet(o);
                        if (ret.code == ResultCode.SUCCESS)
                        {
                            myval.Add(new
                            {
                                code = ret.code,
                                msg = ret.msg,
                                data = ret.data
                            });
                        }
                        else
                        {
                            myval.Add(new
                            {
                                code = ret.code,
                                msg = ret.msg,
                                data = ret.data
                            });
                        }
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
                else
                {
                    // The stored entries are not edited in place. Each loaded FileType is written
                    // out again as XML, and the whole body is saved in one piece.
                    string strImportDataXml = "<Body>";
                    string strFileTypeXml = "";
                    string strFileTypeAttrXml = "";
                    // If the stored text cannot be loaded as data-import data, the loader's
                    // failure is returned and nothing is saved.
                    ret = _ServiceObj2.LongStrLoadDataImport(o.Value);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        // Built before the loop, so bad "import_attr" JSON throws before any work
                        // on the stored entries. Its output is added after all the existing
                        // entries.
                        string strNewImportData = GetImportDataXml(strName, strClsID, strClsName,
                            strCreateItem, strImportAttr);
                        // Rebuilds each existing entry with its own name, class and CreateItem,
                        // followed by its attributes in their stored order. Only Name and ClsAttr
                        // are written for each attribute.
                        foreach (FileType type_item in ret.data)
                        {
                            strFileTypeXml = string.Format("<FileType Name='{0}'  ClsID='{1}'  ClsName='{2}'  CreateItem='{3}'>",
                                EscapeAttr(type_item.m_strName),
                                EscapeAttr(type_item.m_strClsID),
                                EscapeAttr(type_item.m_strClsName),
                                EscapeAttr(type_item.m_strCreateItem));

                            string strTypeAttr = "";
                            // strTypeAttr restarts for each FileType, so attributes stay with
                            // their own entry. An entry with no attributes becomes an empty
                            // <FileType ...></FileType>.
                            foreach (FileTypeAttr type_attr in type_item.m_lsFileTypeAttr)
                            {
                                strFileTypeAttrXml = string.Format("<Attr Name='{0}'  ClsAttr='{1}' />",
                                    EscapeAttr(type_attr.m_strName),
                                    EscapeAttr(type_attr.m_strClsAttr));
                                strTypeAttr += strFileTypeAttrXml;
                            }
                            strFileTypeXml += strTypeAttr;
                            strFileTypeXml += "</FileType>";
                            strImportDataXml += strFileTypeXml;
                        }
                        // Appending after the loop keeps the existing order and puts the new entry
                        // last.
                        strImportDataXml += strNewImportData;
                        strImportDataXml += "</Body>";

                        // Saves under the existing Value key. In this branch the parameter itself
                        // is not written back, and the response is LongStrSave's result.
                        ret = _ServiceObj2.LongStrSave(o.Value, strImportDataXml);
                        if (ret.code == ResultCode.SUCCESS)
                        {
                            myval.Add(new
                            {
                                code = ret.code,
                                msg = ret.msg,
                                data = ret.data
                            });
                        }
                        else
                        {
                            myval.Add(new
                            {
                                code = ret.code,
                                msg = ret.msg,
                                data = ret.data
                            });
                        }
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
            }
            else
            {
                // The parameter does not exist, so a new one is built and saved after the XML is
                // stored.
                Param o = new Param();
                string strImportDataXml = "<Body>";
                string strNewImportData = GetImportDataXml(strName, strClsID, strClsName,
                    strCreateItem, strImportAttr);
                strImportDataXml += strNewImportData;
                strImportDataXml += "</Body>";

                // Passes the initial Value of the new Param as the key.
                ret = _ServiceObj2.LongStrSave(o.Value, strImportDataXml);
                if (ret.code == ResultCode.SUCCESS)
                {
                    o.Value = ret.data;
                    // Set only after the save succeeds. Code and Name come from the request, so
                    // later calls with the same sysparamid will find this parameter.
                    o.Code = strSysParamId;
                    o.Name = strSysParamName;
                    o.Group = "外部数据输入";
                    o.Type = "0";
                    ret = _ServiceObj.ParmateSet(o);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Builds one complete FileType element from the given fields and a JSON array of
        /// attributes. For example, "Drawing", "C1", empty class name, empty CreateItem and
        /// [{"name":"No","clsattr":"A1","itemattr":""}] give &lt;FileType Name='Drawing'
        /// ClsID='C1'  ClsName=''  CreateItem='' &gt;&lt;Attr Name='No'  ClsAttr='A1'
        /// /&gt;&lt;/FileType&gt;. Used by both AddImportInfo and ModifyDataTypeAttr.
        /// </summary>
        private string GetImportDataXml(string strName, string strClsid, string strClsname,
            string strCreateItem,
            string strImportAttrXml)
        {
            string strResult = "";

            string strItemResult = "";
            // The opening tag is written first, so the attributes from the loop become its
            // children.
            strResult = string.Format("<FileType Name='{0}'  ClsID='{1}'  ClsName='{2}'  CreateItem='{3}' >",
                EscapeAttr(strName), EscapeAttr(strClsid), EscapeAttr(strClsname), EscapeAttr(strCreateItem));

            // Must be a JSON array. An empty array gives a FileType with no Attr children.
            JArray ListJO = (JArray)JsonConvert.DeserializeObject(strImportAttrXml);
            for (int i = 0; i < ListJO.Count; i++)
            {
                // Every element must have the name, clsattr and itemattr keys; if any is missing,
                // ToString throws on the null token.
                string strAttrName = ListJO[i]["name"].ToString();
                string strClsAttr = ListJO[i]["clsattr"].ToString();
                string strItemAttr = ListJO[i]["itemattr"].ToString();

                // Only the Name and ClsAttr attributes are written to the XML.
                strItemResult = string.Format("<Attr Name='{0}'  ClsAttr='{1}' />",
                    EscapeAttr(strAttrName), EscapeAttr(strClsAttr));

                strResult += strItemResult;
            }
            // Closes the element that was opened at the top, so callers get a complete element
            // they can add straight to a Body.
            strResult += "</FileType>";

            return strResult;
        }

        /// <summary>
        /// Changes the header fields of the entry named "post_oldname": name, ClsID, ClsName and
        /// CreateItem. The entry keeps its stored attributes. The comparison is exact and
        /// case-sensitive, and every entry with that old name is changed. If no entry matches, the
        /// same content is saved again unchanged.
        /// </summary>
        [LoginNeed]
        public ActionResult ModifyImportInfo()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strName = Request["post_name"];
            string strOldName = Request["post_oldname"];
            string strClsID = Request["post_clsid"];
            string strClsName = Request["post_clsname"];
            string strCreateItem = Request["post_createitem"];

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            // If the parameter does not exist, no branch adds a result, and the client receives an
            // empty array [].
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                string strImportDataXml = "<Body>";
                string strFileTypeXml = "";
                string strFileTypeAttrXml = "";
                // The edit works on the loaded FileType objects, so the stored text has to parse
                // as data-import data first.
                ret = _ServiceObj2.LongStrLoadDataImport(o.Value);
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (FileType type_item in ret.data)
                    {
                        // Compares against the stored name, not the new one. Renaming to a name
                        // that another entry already has is not prevented.
                        if (type_item.m_strName == strOldName)
                        {
                            // Writes only the new opening tag. The shared code below appends this
                            // entry's old attributes and the closing tag, so the attributes are
                            // kept.
                            strFileTypeXml = GetImportDataFileTypeXml(strName, strClsID, strClsName,
                                strCreateItem);
                        }
                        else
                        {
                            strFileTypeXml = string.Format("<FileType Name='{0}'  ClsID='{1}'  ClsName='{2}'  CreateItem='{3}' >",
                                EscapeAttr(type_item.m_strName),
                                EscapeAttr(type_item.m_strClsID),
                                EscapeAttr(type_item.m_strClsName),
                                EscapeAttr(type_item.m_strCreateItem));
                        }

                        string strTypeAttr = "";
                        // Runs for matched and unmatched entries alike. This is how a matched
                        // entry keeps its attributes after its header changes.
                        foreach (FileTypeAttr type_attr in type_item.m_lsFileTypeAttr)
                        {
                            strFileTypeAttrXml = string.Format("<Attr Name='{0}'  ClsAttr='{1}'   />",
                                EscapeAttr(type_attr.m_strName),
                                EscapeAttr(type_attr.m_strClsAttr));
                            strTypeAttr += strFileTypeAttrXml;
                        }
                        strFileTypeXml += strTypeAttr;
                        strFileTypeXml += "</FileType>";
                        strImportDataXml += strFileTypeXml;
                    }
                    strImportDataXml += "</Body>";
                    // The rebuilt body replaces all the stored content under the same Value key.
                    // The parameter itself is not updated.
                    ret = _ServiceObj2.LongStrSave(o.Value, strImportDataXml);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }

            // The client gets the save's result, or the loader's failure, or an empty array when
            // the parameter was missing.
            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Returns only an opening FileType tag. The caller must append the Attr elements and
        /// "&lt;/FileType&gt;" to get well-formed XML.
        /// </summary>
        private string GetImportDataFileTypeXml(string strName, string strClsid, string strClsname,
          string strCreateItem)
        {
            string strResult = "";

            strResult = string.Format("<FileType Name='{0}'  ClsID='{1}'  ClsName='{2}'  CreateItem='{3}' >",
                EscapeAttr(strName), EscapeAttr(strClsid), EscapeAttr(strClsname), EscapeAttr(strCreateItem));

            return strResult;
        }

        /// <summary>
        /// Removes every entry whose name equals "post_name" by leaving it out of the rebuilt body.
        /// If no entry matches, the same content is saved again. If every entry matches,
        /// "&lt;Body&gt;&lt;/Body&gt;" is stored.
        /// </summary>
        [LoginNeed]
        public ActionResult DeleteImportInfo()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strName = Request["post_name"];
            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                string strImportDataXml = "<Body>";
                string strFileTypeXml = "";
                string strFileTypeAttrXml = "";
                ret = _ServiceObj2.LongStrLoadDataImport(o.Value);
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (FileType type_item in ret.data)
                    {
                        // Case-sensitive exact comparison. Matching entries are skipped
                        // completely, attributes included.
                        if (strName != type_item.m_strName)
                        {
                            strFileTypeXml = string.Format("<FileType Name='{0}'  ClsID='{1}'  ClsName='{2}'  CreateItem='{3}' >",
                                    EscapeAttr(type_item.m_strName),
                                    EscapeAttr(type_item.m_strClsID),
                                    EscapeAttr(type_item.m_strClsName),
                                    EscapeAttr(type_item.m_strCreateItem));

                            string strTypeAttr = "";
                            foreach (FileTypeAttr type_attr in type_item.m_lsFileTypeAttr)
                            {
                                strFileTypeAttrXml = string.Format("<Attr Name='{0}'  ClsAttr='{1}'  />",
                                    EscapeAttr(type_attr.m_strName),
                                    EscapeAttr(type_attr.m_strClsAttr));
                                strTypeAttr += strFileTypeAttrXml;
                            }
                            strFileTypeXml += strTypeAttr;
                            strFileTypeXml += "</FileType>";
                            strImportDataXml += strFileTypeXml;
                        }
                        
                    }
                    // The closing tag is added even when no entries remain, so the saved text is
                    // always a complete Body element.
                    strImportDataXml += "</Body>";
                    ret = _ServiceObj2.LongStrSave(o.Value, strImportDataXml);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }

            // If ParamGet fails, nothing is added and the response is an empty array.
            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Returns the attributes of the class whose id is posted, for the ClsAttr choices in the
        /// import form. The result is passed through unchanged.
        /// </summary>
        [LoginNeed]
        public ActionResult GetClsAttrs()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            // The request key is "post_clisd", spelled exactly this way, and the client must send
            // that key.
            string strClisid = Request["post_clisd"];

            SysTemAce _ServiceObj = new SysTemAce();
            ret = _ServiceObj.GetAttrs(strClisid);
            if (ret.code == ResultCode.SUCCESS)
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            else
            {
                myval.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }

        /// <summary>
        /// Replaces the attribute list and CreateItem of the entry named "name", using the JSON
        /// array in "xml" and the value of "createitem". Name, ClsID and ClsName are kept from the
        /// stored entry. All other entries are rebuilt unchanged, and the whole body is saved under
        /// the existing Value.
        /// </summary>
        [LoginNeed]
        public ActionResult ModifyDataTypeAttr()
        {
            Ret ret = new Ret();
            List<dynamic> myval = new List<dynamic>();

            string strSysParamId = Request["sysparamid"];
            string strName = Request["name"];
            string strXml = Request["xml"];
            string strCreateitem = Request["createitem"];

            SysTemAce _ServiceObj = new SysTemAce();
            InboxSet _ServiceObj2 = new InboxSet();
            ret = _ServiceObj.ParamGet(strSysParamId);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param o = ret.data;
                string strImportDataXml = "<Body>";
                string strFileTypeXml = "";
                string strFileTypeAttrXml = "";
                ret = _ServiceObj2.LongStrLoadDataImport(o.Value);
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (FileType type_item in ret.data)
                    {
                        // Exact, case-sensitive match. Every entry with this name gets the same
                        // new attributes.
                        if (strName == type_item.m_strName)
                        {
                            // GetImportDataXml writes a complete element from the posted array, so
                            // the entry's old attributes are dropped rather than merged. Bad JSON
                            // throws here, before anything is saved.
                            strImportDataXml += GetImportDataXml(type_item.m_strName, type_item.m_strClsID,
                                type_item.m_strClsName, strCreateitem, strXml);
                        }
                        else
                        {
                            // Unmatched entries are written with their stored fields and
                            // attributes, in their stored order.
                            strFileTypeXml = string.Format("<FileType Name='{0}'  ClsID='{1}'  ClsName='{2}'  CreateItem='{3}'>",
                                EscapeAttr(type_item.m_strName),
                                EscapeAttr(type_item.m_strClsID),
                                EscapeAttr(type_item.m_strClsName),
                                EscapeAttr(type_item.m_strCreateItem));

                            string strTypeAttr = "";
                            foreach (FileTypeAttr type_attr in type_item.m_lsFileTypeAttr)
                            {
                                strFileTypeAttrXml = string.Format("<Attr Name='{0}'  ClsAttr='{1}'/>",
                                    EscapeAttr(type_attr.m_strName),
                                    EscapeAttr(type_attr.m_strClsAttr));
                                strTypeAttr += strFileTypeAttrXml;
                            }
                            strFileTypeXml += strTypeAttr;
                            strFileTypeXml += "</FileType>";
                            strImportDataXml += strFileTypeXml;
                        }

                    }
                    strImportDataXml += "</Body>";

                    // The save is the only write. When the parameter is missing, no branch adds a
                    // result and the response is an empty array.
                    ret = _ServiceObj2.LongStrSave(o.Value, strImportDataXml);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                    else
                    {
                        myval.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data
                        });
                    }
                }
                else
                {
                    myval.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data
                    });
                }
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(myval) };
        }
    }
}
