/*
 * Reads, reshapes and writes a per-blob CAD configuration kept as XML on the NetDiskWebS web
 * service, and also lists compose classes from that service. LongStrLoad fetches the XML for the
 * current session user and copies its Body sections into an SwConfig_Json. It then calls
 * SetMatchCADInFile and SetCADInFileOrder in that order, so each file entry lists the global
 * CADInAttr names in the global order. SwConfig_Json.GetXml turns such an object back into a Body
 * string, and LongStrSave sends a caller-supplied XML string. Each public method reports through a
 * Ret with code, msg and data, and any exception becomes ResultCode.UNKNOWN rather than being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Web.Services.Description;
using TalteVo;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using FluentData;
using System.Xml.XPath;
using System.Security;

namespace TalteVo.Services.CadConfig
{
    public class CadConfigService
    {
        /// <summary>
        /// 加载SolidWorks配置信息
        /// </summary>
        /// <param name="strBlobID"></param>
        /// <returns></returns>
        public Ret LongStrLoad(string strBlobID)
        {
            // Any exception along the way is caught below and returned as ResultCode.UNKNOWN with
            // its message. This covers the session lookup, the web service call and the XML
            // reading.
            Ret ret = new Ret();
            try
            {
                string type = "";  //item 还是 document 类型
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(strBlobID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：strBlobID空";
                    ret.data = null;
                    return ret;
                }

                TalteVo.Services.NetDiskWebS.NetDiskWebS netDiskWebS = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The blob ID is XML-escaped with SecurityElement.Escape before it goes into the
                // RequestConfig.LongStrLoad template. The user ID, name and session ID are
                // inserted as they are.
                string cmd = string.Format(RequestConfig.LongStrLoad, SecurityElement.Escape(strBlobID), userInfo.ID, userInfo.Name, userInfo.SessionID);
                TalteVo.Services.NetDiskWebS.COIResponse response = netDiskWebS.LongStrLoad(cmd);
                // A non-zero nErrCode counts as a failure, and pszResult is appended to msg so the
                // service's text reaches the caller.
                if (response.nErrCode != 0)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + response.pszResult;
                    ret.data = null;
                    return ret;
                }

                XmlDocument doc = XmlFun.newDoc(response.pszResult);
                // A reply that fails to parse is reported with the same code and message as a
                // service failure, so callers can't tell the two apart by code.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + response.pszResult;
                    ret.data = null;
                    return ret;
                }


                /// 创建返回对象
                SwConfig_Json swConfig = new SwConfig_Json();

                // Every lookup uses a //Body/... path, so each section is found under Body
                // whatever its position. Loading does not depend on the element order GetXml
                // writes.
                swConfig.ItemClsID = XmlFun.selectNodeValue(doc, "//Body/ItemClsID");

                XmlNode nodeBomQty = doc.SelectSingleNode("//Body/BomQtyAttr");
                XmlElement xeBomQty = nodeBomQty as XmlElement;
                swConfig.BomQtyAttr = XmlFun.selectAttributValue(xeBomQty, "Attr");


                //1). CADInAttr节点
                XmlNodeList nodeAttrList = doc.SelectNodes("//Body/CADInAttr/Attr");
                // An Attr whose CAD value is empty is skipped, so every kept global pair has a
                // non-empty CADattr. That value is the key the padding and ordering steps match
                // on.
                if (nodeAttrList != null)
                {
                    foreach (XmlNode node in nodeAttrList)
                    {
                        CADInAttrInfo attr = new CADInAttrInfo();
                        XmlElement xe = node as XmlElement;

                        attr.ClsAttr = XmlFun.selectAttributValue(xe, "Cls");
                        string value = XmlFun.selectAttributValue(xe, "CAD");
                        if (!string.IsNullOrEmpty(value))
                        {
                            attr.CADattr = value;
                            swConfig.CADInAttr.Add(attr);
                        }
                    }
                }

                // BOM column pairs are read the same way, with Cls into ItemClsAttr and CAD into
                // BOMattr, and entries with an empty CAD are dropped. GetXml writes them back
                // under the same attribute names.
                nodeAttrList = doc.SelectNodes("//Body/BomColAttr/Attr");
                if (nodeAttrList != null)
                {
                    foreach (XmlNode node in nodeAttrList)
                    {
                        BomColAttrInfo attr = new BomColAttrInfo();
                        XmlElement xe = node as XmlElement;


                        attr.ItemClsAttr = XmlFun.selectAttributValue(xe, "Cls");
                        string value = XmlFun.selectAttributValue(xe, "CAD");
                        if (!string.IsNullOrEmpty(value))
                        {
                            attr.BOMattr = value;
                            swConfig.BomColAttr.Add(attr);
                        }
                    }
                }

                //2). CADInFile节点

                XmlNodeList nodeFileList = doc.SelectNodes("//Body/CADInFile/File");
                if (nodeFileList != null)
                {
                    foreach (XmlNode node in nodeFileList)
                    {
                        CADInFileInfo cadFile = new CADInFileInfo();
                        XmlElement xe = node as XmlElement;

                        type = XmlFun.selectAttributValue(xe, "Type");
                        //2014-08-30 因小数点在表达式中有特殊含义，故把带的小数点去掉。
                        type = type.Replace(".", "");
                        // GetXml adds a leading dot when writing. For example, ".abc" loads as
                        // "abc" and saves back as ".abc". A type with an inner dot such as "a.b"
                        // loads as "ab" and saves as ".ab".
                        cadFile.FileType = type;


                        cadFile.PLMClsID = XmlFun.selectAttributValue(xe, "ClsID");
                        cadFile.PLMClsName = XmlFun.selectAttributValue(xe, "ClsName");


                        // Unlike the global lists, per-file Attr pairs are kept even when CAD is
                        // empty, in document order.
                        XmlNodeList nodes = node.SelectNodes("Attr");
                        foreach (XmlNode nodeAttr in nodes)
                        {
                            CADInAttrInfo attr = new CADInAttrInfo();
                            XmlElement xeAttr = nodeAttr as XmlElement;

                            attr.ClsAttr = XmlFun.selectAttributValue(xeAttr, "Cls");
                            attr.CADattr = XmlFun.selectAttributValue(xeAttr, "CAD");

                            cadFile.AttrRelation.Add(attr);
                        }

                        swConfig.CADInFile.Add(cadFile);
                    }
                }

                // Padding must run before ordering, because SetCADInFileOrder only moves a global
                // name that is already in a file's list, and padding puts it there. With distinct
                // global names, each file's list therefore starts with the global CADInAttr names
                // in global order.
                SetMatchCADInFile(swConfig);
                SetCADInFileOrder(swConfig);

                // On success data is the filled SwConfig_Json; every failure path sets data to
                // null.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = swConfig;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类列表失败(CadConfigService.LongStrLoad)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 设置配置文件CADInFile中没有的属性不同的项
        /// </summary>
        /// <param name="swConfig"></param>
        private void SetMatchCADInFile(SwConfig_Json swConfig)
        {
            //取得ConfigDoc中CADInAttr所有的值
            List<CADInAttrInfo> attrInfosRight = swConfig.CADInAttr;      
            // Each global CADInAttr name is checked against each file entry. When a file has no
            // match after trimming, a new pair with that CAD name and an empty ClsAttr is
            // appended. Example: global [A, B] and file [B, X] give [B, X, A]. The appended pairs
            // have an empty Cls, so GetXml leaves them out on save unless a class is filled in
            // meanwhile.
            List<CADInFileInfo> attrInfosLeft = swConfig.CADInFile;
            for (int i = 0; i < attrInfosRight.Count; i++)
            {
                CADInAttrInfo cadAttrInfoRight = attrInfosRight[i];
                //取得ConfigDoc中CADInFile第i项中的<Attr CAD="Summary Info" Cls="PART_DESCRIPTION"/>
                for (int j = 0; j < attrInfosLeft.Count; j++)
                {
                    List<CADInAttrInfo> attrInfoLeft = attrInfosLeft[j].AttrRelation;
                    //判断是否有此子属性，如果没有，就增加。
                    if (!IsInAttrRelation(attrInfoLeft, cadAttrInfoRight.CADattr))
                    {
                        CADInAttrInfo attrInfoNew = new CADInAttrInfo();
                        attrInfoNew.CADattr = cadAttrInfoRight.CADattr;
                        attrInfoNew.ClsAttr = "";
                        attrInfoLeft.Add(attrInfoNew);//放到后边。
                    }
                }
            }
        }

        /// <summary>
        /// 是否存在于此属性关系数组中
        /// </summary>
        /// <param name="attrRelation"></param>
        /// <param name="cadAttr"></param>
        /// <returns></returns>
        private bool IsInAttrRelation(List<CADInAttrInfo> attrRelation, string cadAttr)
        {
            // Linear search on trimmed values, so " Title " matches "Title". Two nulls also match,
            // while null and an empty string do not, and an empty list gives false. Trimming
            // cadAttr only changes the local copy.
            for (int k = 0; k < attrRelation.Count; k++)
            {
                CADInAttrInfo attrInfo = attrRelation[k];
                string rightAttr = attrInfo.CADattr;
                if (!string.IsNullOrEmpty(cadAttr))
                {
                    cadAttr = cadAttr.Trim();
                }
                if (!string.IsNullOrEmpty(rightAttr))
                {
                    rightAttr = rightAttr.Trim();
                }

                if (cadAttr == rightAttr)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置预定义的四个属性关系。
        /// </summary>
        /// <param name="swConfig"></param>
        private void SetMatchPreDefCADInFile(SwConfig_Json swConfig)
        {
            // Pads the same way as SetMatchCADInFile, but uses these four fixed CAD names instead
            // of the global list. Each name is appended with an empty ClsAttr to every file entry
            // that lacks it.
            string MainFile = "主数据文件标识";
            string PdfFile = "PDF文件标识";
            string EDrawFile = "EDRAWING文件标识";
            string ThumbFile = "缩略图文件标识";

            List<string> strs = new List<string>();
            strs.Add(MainFile);
            strs.Add(PdfFile);
            strs.Add(EDrawFile);
            strs.Add(ThumbFile);

            //取得ConfigDoc中CADInFile所有的属性2D组合
            List<CADInFileInfo> attrInfosLeft = swConfig.CADInFile;

            for (int i = 0; i < strs.Count; i++)
            {
                string preDefCAD = strs[i];

                //取得ConfigDoc中CADInFile第i项中的<Attr CAD="Summary Info" Cls="PART_DESCRIPTION"/>
                for (int j = 0; j < attrInfosLeft.Count; j++)
                {
                    List<CADInAttrInfo> attrInfoLeft = attrInfosLeft[j].AttrRelation;

                    //判断是否有此子属性，如果没有，就增加。
                    if (!IsInAttrRelation(attrInfoLeft, preDefCAD))
                    {
                        CADInAttrInfo attrInfoNew = new CADInAttrInfo();
                        attrInfoNew.CADattr = preDefCAD;
                        attrInfoNew.ClsAttr = "";
                        attrInfoLeft.Add(attrInfoNew);//放到后边。
                    }
                }
            }
        }

        /// <summary>
        /// 设置CADInFile的有序性。
        /// </summary>
        /// <param name="swConfig"></param>
        private void SetCADInFileOrder(SwConfig_Json swConfig)
        {

            // For each global index i, the entry whose trimmed CAD name equals global name i is
            // swapped into slot i + countDif of each file list; countDif stays 0. Trace with
            // global [A, B, C] and padded file [C, A, X, B]: i=0 swaps A in, giving [A, C, X, B].
            // i=1 swaps B from 3, giving [A, B, X, C]. i=2 swaps C from 3, giving [A, B, C, X].
            // File-only names end up after the global ones.
            int preDefCADInFilePos = 0;
            int countDif = 0;

            //取得ConfigDoc中CADInFile所有的属性2D组合
            List<CADInFileInfo> attrInfosLeft = swConfig.CADInFile;
            //取得ConfigDoc中CADInAttr所有的值
            List<CADInAttrInfo> attrInfosRight = swConfig.CADInAttr;

            countDif = 0;
            for (int i = 0; i < attrInfosRight.Count; i++)
            {
                CADInAttrInfo cadAttrInfoRight = attrInfosRight[i];
                string preDefCadAttr = cadAttrInfoRight.CADattr;
                //取得ConfigDoc中CADInFile第i项中的<Attr CAD="Summary Info" Cls="PART_DESCRIPTION"/>
                for (int j = 0; j < attrInfosLeft.Count; j++)
                {
                    List<CADInAttrInfo> attrInfoLeft = attrInfosLeft[j].AttrRelation;

                    //判断，如果第i个不是此值，就找到此值的位置进行交换。
                    if (i + countDif >= attrInfoLeft.Count)
                    {
                        continue;
                    }
                    CADInAttrInfo attrInfoSrc = attrInfoLeft[i + countDif];
                    if (attrInfoSrc.CADattr == preDefCadAttr)
                    {
                        continue;
                    }
                    preDefCADInFilePos = GetPreDefCADInFilePos(attrInfoLeft, preDefCadAttr);
                    // -1 means the name is not in this file, so the slot keeps whatever it holds.
                    if (preDefCADInFilePos == -1)
                    {
                        continue;
                    }
                    // Swaps the two entries through a temporary, so the pair objects move between
                    // slots and are not copied.
                    CADInAttrInfo attrInfoVar = new CADInAttrInfo();
                    attrInfoVar = attrInfoSrc;
                    attrInfoLeft[i + countDif] = attrInfoLeft[preDefCADInFilePos];
                    attrInfoLeft[preDefCADInFilePos] = attrInfoVar;
                }
            }
        }

        /// <summary>
        /// 得到预定义的CADInFile位置:已经有了。
        /// </summary>
        /// <param name="attrRelation"></param>
        /// <param name="preDefCadAttr"></param>
        /// <returns></returns>
        private int GetPreDefCADInFilePos(List<CADInAttrInfo> attrRelation, string preDefCadAttr)
        {
            // Returns the index of the first entry whose trimmed CAD name equals the trimmed
            // target, or -1 if none does. Matching works as in IsInAttrRelation, so a name that
            // padding treated as present is also found here.
            for (int k = 0; k < attrRelation.Count; k++)
            {
                CADInAttrInfo attrInfo = attrRelation[k];
                string rightAttr = attrInfo.CADattr;
                if (!string.IsNullOrEmpty(preDefCadAttr))
                {
                    preDefCadAttr = preDefCadAttr.Trim();
                }
                if (!string.IsNullOrEmpty(rightAttr))
                {
                    rightAttr = rightAttr.Trim();
                }

                if (preDefCadAttr == rightAttr)
                {
                    return k;
                }
            }
            return -1;
        }

        /// <summary>
        /// 得到文件类型列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret FileTypeComposeGetDataList(string id)
        {
            // Requests compose classes for id, which is XML-escaped, and builds one Compose per
            // ComposeClass element. Each Compose keeps only the member classes whose HasFile is
            // exactly "1"; "0" or a missing value drops the class. Any exception comes back as
            // UNKNOWN with just its message.
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                TalteVo.Services.NetDiskWebS.NetDiskWebS netDiskWebS = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string cmd = string.Format(RequestConfig.ClassComposeGetDataList, SecurityElement.Escape(id), "", "0", "", userInfo.ID, userInfo.Name, userInfo.SessionID);
                TalteVo.Services.NetDiskWebS.COIResponse response = netDiskWebS.ClassComposeGetDataList(cmd);
                if (response.nErrCode == 0)
                {
                    List<Compose> ComposeClassList = new List<Compose>();

                    XmlDocument doc = XmlFun.newDoc(response.pszResult);

                    // The empty-reply check runs before the parse check, so an empty reply is
                    // reported as a service error rather than an XML load error.
                    if (string.IsNullOrEmpty(response.pszResult))
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = response.pszResult + ",错误码：" + response.nErrCode;
                        ret.data = null;
                        return ret;
                    }
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "XML load加载失败" + response;
                        ret.data = null;
                        return ret;
                    }

                    // //ComposeClass matches such elements anywhere in the reply.
                    XmlNodeList nodeComposeClassList = doc.SelectNodes("//ComposeClass");
                    foreach (XmlNode nodeComposeClass in nodeComposeClassList)
                    {
                        if (nodeComposeClass != null)
                        {
                            Compose compose = new Compose();
                            XmlElement xeComposeClass = nodeComposeClass as XmlElement;
                            compose.ID = XmlFun.selectAttributValue(xeComposeClass, "ID");
                            compose.Name = XmlFun.selectAttributValue(xeComposeClass, "Name");
                            compose.DBCreated = XmlFun.selectAttributValue(xeComposeClass, "DBCreated");
                            compose.Style = XmlFun.selectAttributValue(xeComposeClass, "Style");
                            compose.HasAce = XmlFun.selectAttributValue(xeComposeClass, "HasAce");
                            compose.BkColor = XmlFun.selectAttributValue(xeComposeClass, "BkColor");
                            compose.ImgFontStyle = XmlFun.selectAttributValue(xeComposeClass, "ImgFontStyle");
                            // AddRefMethod and Desc are read with selectNodeValue, while the other
                            // fields use selectAttributValue on the ComposeClass element.
                            compose.AddRefMethod = XmlFun.selectNodeValue(xeComposeClass, "AddRefMethod");
                            compose.Desc = XmlFun.selectNodeValue(xeComposeClass, "Desc");


                            List<ClassInfo> ClassInfos = new List<ClassInfo>();

                            // The leading dot keeps the search inside this ComposeClass.
                            // ComposeClsList is assigned the filtered list even when no class has
                            // HasFile "1".
                            XmlNodeList nodeClassList = nodeComposeClass.SelectNodes(".//ComposeClsList/Class");
                            if (nodeClassList != null)
                            {
                                foreach (XmlNode nodeClass in nodeClassList)
                                {
                                    ClassInfo classInfo = new ClassInfo();
                                    XmlElement xeClass = nodeClass as XmlElement;

                                    classInfo.ID = XmlFun.selectAttributValue(xeClass, "ID");
                                    classInfo.Name = XmlFun.selectAttributValue(xeClass, "Name");
                                    classInfo.HasFile = XmlFun.selectAttributValue(xeClass, "HasFile");
                                    if (classInfo.HasFile == "1")
                                    {
                                        ClassInfos.Add(classInfo);
                                    }
                                }
                                compose.ComposeClsList = ClassInfos;
                            }
                            ComposeClassList.Add(compose);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ComposeClassList;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + ",错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 保存solidworks配置信息
        /// </summary>
        /// <param name="strBlobID"></param>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public Ret LongStrSave(string strBlobID, string strXml)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                TalteVo.Services.NetDiskWebS.NetDiskWebS netDiskWebS = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The only check on strXml is that it parses. It is then placed unescaped into the
                // RequestConfig.LongStrSave template as XML content, while strBlobID is escaped.
                if (string.IsNullOrEmpty(strXml) || XmlFun.newDoc(strXml) == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：strXml不是有效的xml";
                    ret.data = null;
                    return ret;
                }
                string cmd = string.Format(RequestConfig.LongStrSave, SecurityElement.Escape(strBlobID), strXml, userInfo.ID, userInfo.Name, userInfo.SessionID);
                TalteVo.Services.NetDiskWebS.COIResponse response = netDiskWebS.LongStrSave(cmd);
                // A non-zero nErrCode is reported as XML_LOAD_ERROR, even though this is a save.
                // On success data is the service's pszResult.
                if (response.nErrCode != 0)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrSave)：" + response.pszResult;
                    ret.data = null;
                    return ret;
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = response.pszResult;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据类列表失败(CadConfigService.LongStrSave)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }


    }

    #region SwConfig_Json

    /// <summary>
    /// SwConfig
    /// </summary>
    public class SwConfig_Json
    {
        /// <summary>
        /// 物料类型
        /// </summary>
        public string ItemClsID;

        /// <summary>
        /// CAD与PLM类属性映射
        /// </summary>
        public List<CADInAttrInfo> CADInAttr;

        /// <summary>
        /// 类型关系
        /// </summary>
        public List<CADInFileInfo> CADInFile;

        /// <summary>
        /// BOM 列属性配置
        /// </summary>
        public List<BomColAttrInfo> BomColAttr;

        /// <summary>
        /// BOM 中数量列字段
        /// </summary>
        public string BomQtyAttr;

        /// <summary>
        /// All three lists start empty, so LongStrLoad can add to them and GetXml can read their
        /// Count without null checks.
        /// </summary>
        public SwConfig_Json()
        {
            CADInAttr = new List<CADInAttrInfo>();
            CADInFile = new List<CADInFileInfo>();
            BomColAttr = new List<BomColAttrInfo>();
        }

        /// <summary>
        /// 转成Xml字符串
        /// </summary>
        /// <returns></returns>
        public string GetXml()
        {
            // Builds the Body XML by concatenation in the order ItemClsID, CADInAttr, BomColAttr,
            // BomQtyAttr, CADInFile. Each value is trimmed and passed through
            // SecurityElement.Escape, which also escapes the single quote that delimits the
            // attributes. Trimming ItemClsID and BomQtyAttr changes the fields themselves, while
            // the other values are trimmed as local copies.
            string strXml = "";
            string strNode = "<Body>";
            //1. 物料类型
            if (!string.IsNullOrEmpty(ItemClsID))
            {
                ItemClsID = ItemClsID.Trim();
            }
            strXml = string.Format("<ItemClsID>{0}</ItemClsID>", SecurityElement.Escape(ItemClsID));
            strNode += strXml;

            //2. CADInAttr
            strNode += "<CADInAttr>";
            int count = CADInAttr.Count;
            for (int i = 0; i < count; i++)
            {
                CADInAttrInfo info = CADInAttr[i];
                string cad = info.CADattr;
                string cls = info.ClsAttr;
                if (!string.IsNullOrEmpty(cad))
                {
                    cad = cad.Trim();
                }
                if (!string.IsNullOrEmpty(cls))
                {
                    cls = cls.Trim();
                }
                // Every global pair is written, whether or not its Cls is empty.
                strXml = string.Format("<Attr CAD='{0}' Cls='{1}' />", SecurityElement.Escape(cad), SecurityElement.Escape(cls));
                strNode += strXml;
            }
            strNode += "</CADInAttr>";

            strNode += "<BomColAttr>";
            count = BomColAttr.Count;
            for (int i = 0; i < count; i++)
            {
                BomColAttrInfo info = BomColAttr[i];
                string cad = info.BOMattr;
                string cls = info.ItemClsAttr;
                if (!string.IsNullOrEmpty(cad))
                {
                    cad = cad.Trim();
                }
                if (!string.IsNullOrEmpty(cls))
                {
                    cls = cls.Trim();
                }
                strXml = string.Format("<Attr CAD='{0}' Cls='{1}' />", SecurityElement.Escape(cad), SecurityElement.Escape(cls));
                strNode += strXml;
            }
            strNode += "</BomColAttr>";
            if (!string.IsNullOrEmpty(BomQtyAttr))
            {
                BomQtyAttr = BomQtyAttr.Trim();
            }
            strXml = string.Format("<BomQtyAttr Attr='{0}' />", SecurityElement.Escape(BomQtyAttr));
            strNode += strXml;

            //3. CADInFile
            strNode += "<CADInFile>";
            count = CADInFile.Count;
            for (int i = 0; i < count; i++)
            {
                CADInFileInfo info = CADInFile[i];
                string type = info.FileType;
                string id = info.PLMClsID;
                string name = info.PLMClsName;
                if (!string.IsNullOrEmpty(type))
                {
                    type = type.Trim();
                }
                if (!string.IsNullOrEmpty(id))
                {
                    id = id.Trim();
                }
                if (!string.IsNullOrEmpty(name))
                {
                    name = name.Trim();
                }
                // The dot removed by LongStrLoad is restored here, so FileType is held without it
                // and written as '.' followed by the type.
                strXml = string.Format("<File Type='.{0}' ClsID='{1}' ClsName='{2}'>", SecurityElement.Escape(type), SecurityElement.Escape(id), SecurityElement.Escape(name));
                strNode += strXml;
                List<CADInAttrInfo> attrInfos = info.AttrRelation;
                int count2 = attrInfos.Count;
                for (int j = 0; j < count2; j++)
                {
                    CADInAttrInfo CADInAttrInfosub = attrInfos[j];
                    string cad1 = CADInAttrInfosub.CADattr;
                    string cls1 = CADInAttrInfosub.ClsAttr;
                    if (!string.IsNullOrEmpty(cad1))
                    {
                        cad1 = cad1.Trim();
                    }
                    if (!string.IsNullOrEmpty(cls1))
                    {
                        cls1 = cls1.Trim();
                    }

                    // Per-file pairs whose Cls is empty or blank are not written. Padding entries
                    // added during load therefore vanish on save unless a class was set.
                    if (!string.IsNullOrEmpty(cls1))
                    {
                        strXml = string.Format("<Attr CAD='{0}' Cls='{1}' />", SecurityElement.Escape(cad1), SecurityElement.Escape(cls1));
                        strNode += strXml;
                    }
                }
                strNode += "</File>";
            }
            strNode += "</CADInFile>";

            strNode += "</Body>";

            return strNode;
        }
    }

    /// <summary>
    /// CADInFile
    /// </summary>
    public class CADInFileInfo
    {
        /// <summary>
        /// FileType is held without dots, and PLMClsID and PLMClsName come from the File element's
        /// ClsID and ClsName attributes.
        /// </summary>
        public string FileType;
        public string PLMClsID;
        public string PLMClsName;

        /// <summary>
        /// CADInAttr
        /// </summary>
        public List<CADInAttrInfo> AttrRelation;

        /// <summary>
        /// AttrRelation starts empty, so loading and padding can append to it directly.
        /// </summary>
        public CADInFileInfo()
        {
            AttrRelation = new List<CADInAttrInfo>();
        }
    }

    /// <summary>
    /// Attr
    /// </summary>
    public class CADInAttrInfo
    {
        /// <summary>
        /// CADattr comes from an Attr element's CAD attribute and ClsAttr from its Cls attribute.
        /// GetXml writes them back under the same names.
        /// </summary>
        public string CADattr;

        public string ClsAttr;
    }

    /// <summary>
    /// BomColAttr
    /// </summary>
    public class BomColAttrInfo
    {
        /// <summary>
        /// BOMattr holds the CAD attribute and ItemClsAttr the Cls attribute of a BomColAttr/Attr
        /// element.
        /// </summary>
        public string BOMattr;

        public string ItemClsAttr;
    }

    #endregion
}
