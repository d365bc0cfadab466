/*
 * Imports a knowledge-base JSON file sent with the request into the knowledge store, one level at
 * a time. The form fields ztreename and ztreeid pick the target node, and the file's export field
 * must fit that node. An empty ztreename takes a whole export ("all") or a single area ("area").
 * kp_def takes one group under the area ztreeid, and kp_group takes one item under the group
 * ztreeid. KnowledgePint does every write: each Add call returns a Ret whose msg is empty on
 * success and whose data is the new record's key. The next, deeper call needs that key, so a
 * parent is always added before its children, and every outcome goes back as a JSON Ret.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using System.IO;
using System.Text;

namespace TalteVo.Web.Controllers
{
    public partial class KnowledgeController : Controller
    {
        /// <summary>
        /// Handles the import request and reads only the first uploaded file. A failed service call
        /// stops the import at once and returns that call's msg. Nothing in this method removes the
        /// records that earlier calls in the same import already added.
        /// </summary>
        public ActionResult upfile()
        {
            Ret rs = new Ret();
            string name = Request["ztreename"];//区分上传的位置  空值是所有数据   kp_def 知识点中蜂窝数据以上的   kp_group 是蜂窝数据一下的数据
            string ztreeid = Request["ztreeid"];//区分上传的位置  kp_def 知识点中蜂窝数据以上的   kp_group 是蜂窝数据一下的数据
            HttpPostedFile file;//声明文件
            // When no file arrives, control goes to the final else, which reports that the server
            // received nothing.
            if (Request.Files.Count > 0)
            {
                file = System.Web.HttpContext.Current.Request.Files[0];//获取request    
                int fileLen = file.ContentLength;//获取文件大小 
                Byte[] arrByte = new Byte[fileLen];//初始化 文件流

                Stream stream = file.InputStream;
                stream.Read(arrByte, 0, fileLen);//文件数组开始读
                // Read leaves the stream at its end, so the position goes back to 0 before the
                // StreamReader reads the same bytes as text. Without this reset, ReadToEnd would
                // return nothing and every upload would fail to parse.
                stream.Position = 0;
                // On .NET Framework, Encoding.Default is the server's ANSI code page, so text
                // without a byte-order mark is decoded in the server's locale. A file that starts
                // with a byte-order mark is still read in the encoding that mark names.
                StreamReader sr = new StreamReader(stream, Encoding.Default);   //文件数组开始写
                string str = sr.ReadToEnd();

                KMexport model = null;
                try
                {
                    // A JSON syntax error or a type mismatch leaves the model null here. Text that
                    // deserializes to null, such as the literal null, does the same, and the check
                    // below answers both with a format error.
                    model = Newtonsoft.Json.JsonConvert.DeserializeObject<KMexport>(str);
                }
                catch (Newtonsoft.Json.JsonException)
                {
                    model = null;
                }
                if (model == null)//文件内容无法解析
                {
                    rs.code = ResultCode.XML_LOAD_ERROR;
                    rs.msg = "文件格式错误 请导入正确文件";
                    rs.data = null;
                    return Json(rs);
                }
                // An empty ztreename means the root node, where only whole exports and single
                // areas are accepted. When the field is missing, the value is null rather than "",
                // so the request falls through to the last else.
                if (name == "")//判断上传的位置
                {
                    if (model.export == "all")//判断是否是导入的知识库
                    {
                        KnowledgePint knowlepint = new KnowledgePint();
                        Ret ret = new Ret();
                        // Any exception in this branch becomes one generic message. That includes
                        // a null Group or KMItem list, which throws at Count, and an Order outside
                        // the Int16 range, which makes Convert.ToInt16 throw.
                        try
                        { 
                        List<KMexportArea> area = model.Area;//获取知识领域
                        // An export whose Area list is empty is rejected without writing anything.
                        if (area.Count != 0)
                        {
                            foreach (var data in area)//遍历知识领域
                            {
                                // The area key in ret.data is needed by every AddGroup and AddItem
                                // below for this area, so this call must come before the group
                                // loop.
                                ret = knowlepint.AddArea(data.AreaName, data.Order);//新建一个属于该领域的领域数据库 获取返回值 判断是否新建成功
                                if (ret.msg != "")
                                {
                                    rs.code = ResultCode.PARAM_ERROR;
                                    rs.msg = ret.msg;
                                    rs.data = "";
                                    return Json(rs);
                                }

                                List<KMexportGroup> group = data.Group;//表示获取蜂窝组数据
                                if (group.Count != 0)
                                {
                                    foreach (var data1 in group)//遍历蜂窝组数据
                                    {
                                        KPGroup GroupData = new KPGroup();//新建蜂窝组参数
                                        GroupData.CN_N_ORDER = Convert.ToInt16(data1.Order);//存入排序
                                        GroupData.CN_S_IMG_FONT = data1.Img;//存入图标
                                        GroupData.CN_S_COLOR = data1.Color;//存入颜色
                                        GroupData.CN_S_GROUP_NAME = data1.GroupName;//存入蜂窝组名字
                                        // retgroup.data holds the group key. AddItem also takes
                                        // the area key ret.data, so each item is tied to both of
                                        // its parents.
                                        Ret retgroup = knowlepint.AddGroup(ret.data, GroupData);//新建蜂窝组数据表  并返回表名
                                        if (retgroup.msg != "")
                                        {
                                            rs.code = ResultCode.PARAM_ERROR;
                                            rs.msg = retgroup.msg;
                                            rs.data = "";
                                            return Json(rs);
                                        }

                                        List<KMexportItem> item = data1.KMItem;//获取蜂窝组蜂窝数据
                                        if (item.Count != 0)
                                        {
                                            Ret retitem = new Ret();//新建结果值
                                            foreach (var itemData in item)//遍历蜂窝数据
                                            {
                                                KPitem KPitem = new KPitem();
                                                KPitem.CN_S_KP_TITLE = itemData.title;//存入标题
                                                KPitem.CN_S_KP_TYPE = itemData.type;//存入类型
                                                KPitem.CN_TXT_CONTENT = itemData.content;//存入蜂窝正文
                                                KPitem.CN_S_IMG_FONT = itemData.Img;//存入蜂窝图标
                                                KPitem.CN_N_ORDER = Convert.ToInt16(itemData.Order);//存入蜂窝排序
                                                retitem = knowlepint.AddItem(retgroup.data, KPitem, ret.data);//新建一个蜂窝数据表  并返回表民
                                                if (retitem.msg != "")
                                                {
                                                    rs.code = ResultCode.PARAM_ERROR;
                                                    rs.msg = retitem.msg;
                                                    rs.data = "";
                                                    return Json(rs);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The response is the Ret of the last AddArea call. For areas A then
                            // B, the client gets B's result, not a list of every area added.
                            return Json(ret);
                        }
                        else
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = "没有领域";
                            rs.data = "";
                            return Json(rs);
                        }
                }
                        catch (Exception e)
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = "部分内容不符合 导入失败请检查文本内容";
                            rs.data = "";
                            return Json(rs);
                        }

                    }
                    else if (model.export == "area")//判断是否为领域数据
                    {
                        KnowledgePint knowlepint = new KnowledgePint();
                        Ret allret = new Ret();
                        try
                        {
                            // In this branch the area name and order come from the top-level
                            // AremName and Order fields, not from an Area list. The key that comes
                            // back is passed to every group and item below.
                            allret = knowlepint.AddArea(model.AremName, model.Order);//首先需要建立一个领域数据库 返回领域标识
                        if (allret.msg != "")
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = allret.msg;
                            rs.data = "";
                            return Json(rs);
                        }
                        List<KMexportGroup> allgroup = model.Group;//获取蜂窝组数据
                        // A null Group list is allowed and ends the import with only the area
                        // added. An empty list gives the same result by running the loop zero
                        // times. A null KMItem list on any group, however, throws at Count and
                        // reaches the catch.
                        if (allgroup == null)
                        {
                            return Json(allret);
                        }
                        foreach (var allData in allgroup)//遍历蜂窝组数据
                        {
                            KPGroup GroupData = new KPGroup();
                            GroupData.CN_N_ORDER = Convert.ToInt16(allData.Order);//排序
                            GroupData.CN_S_IMG_FONT = allData.Img;//蜂窝的图标
                            GroupData.CN_S_COLOR = allData.Color;//蜂窝的颜色
                            GroupData.CN_S_GROUP_NAME = allData.GroupName;//蜂窝名字
                            Ret retgroup = knowlepint.AddGroup(allret.data, GroupData);//新建一个该蜂窝的表格 返回表名
                            if (retgroup.msg != "")
                            {
                                rs.code = ResultCode.PARAM_ERROR;
                                rs.msg = retgroup.msg;
                                rs.data = "";
                                return Json(rs);
                            }
                            List<KMexportItem> item = allData.KMItem;//获取蜂窝数据
                            if (item.Count != 0)
                            {
                                Ret retitem = new Ret();
                                foreach (var itemData in item)
                                {
                                    KPitem KPitem = new KPitem();
                                    KPitem.CN_S_KP_TITLE = itemData.title;
                                    KPitem.CN_S_KP_TYPE = itemData.type;
                                    KPitem.CN_TXT_CONTENT = itemData.content;
                                    KPitem.CN_S_IMG_FONT = itemData.Img;
                                    KPitem.CN_N_ORDER = Convert.ToInt16(itemData.Order);
                                    retitem = knowlepint.AddItem(retgroup.data, KPitem, allret.data);
                                    if (retitem.msg != "")
                                    {
                                        rs.code = ResultCode.PARAM_ERROR;
                                        rs.msg = retitem.msg;
                                        rs.data = "";
                                        return Json(rs);
                                    }
                                }
                            }
                        }
                        // The reply carries the AddArea result, so the client gets the new area's
                        // key whatever was added beneath it.
                        return Json(allret);
                    }
                        catch (Exception e)
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = "部分内容不符合 导入失败请检查文本内容";
                            rs.data = "";
                            return Json(rs);
                        }
                    }
                    else//其他的数据
                    {
                        rs.code = ResultCode.XML_LOAD_ERROR;
                        rs.msg = "请选择正确的导入的类型";
                        rs.data = null;
                        return Json(rs);
                    }
                }
                else if (name == "kp_def")//判断是否为导入领域数据
                {
                    // Under a kp_def node, the file must hold exactly one group, and ztreeid is
                    // used as the key of the area that receives it.
                    if (model.export == "group")//判断是否为蜂窝组数据
                    {
                        Ret retgroupdata = new Ret();
                        
                        KnowledgePint knowlepint = new KnowledgePint();
                        try
                        {
                            Ret allret = new Ret();//新建一个结果集
                        KPGroup GroupData = new KPGroup();//新建蜂窝参数
                        GroupData.CN_N_ORDER = Convert.ToInt16(model.Order);//蜂窝排序
                        GroupData.CN_S_IMG_FONT = model.Img;//蜂窝图标
                        GroupData.CN_S_COLOR = model.Color;//蜂窝颜色
                        GroupData.CN_S_GROUP_NAME = model.GroupName;//蜂窝名字
                        // No area is created here; the node chosen in the request supplies the
                        // area key directly.
                        retgroupdata = knowlepint.AddGroup(ztreeid, GroupData);//新建蜂窝数据表     返回表名
                        if (retgroupdata.msg != "")
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = retgroupdata.msg;
                            rs.data = "";
                            return Json(rs);
                        }
                        List<KMexportItem> item = model.KMItem;//获取蜂窝数据
                        if (item.Count != 0)
                        {
                            foreach (var itemData in item)//遍历蜂窝数据
                            {
                                KPitem KPitem = new KPitem();
                                KPitem.CN_S_KP_TITLE = itemData.title;
                                KPitem.CN_S_KP_TYPE = itemData.type;
                                KPitem.CN_TXT_CONTENT = itemData.content;
                                KPitem.CN_S_IMG_FONT = itemData.Img;
                                KPitem.CN_N_ORDER = Convert.ToInt16(itemData.Order);
                                // Each item is attached to the new group's key and takes ztreeid
                                // as its area.
                                allret = knowlepint.AddItem(retgroupdata.data, KPitem, ztreeid);
                                if (allret.msg != "")
                                {
                                    rs.code = ResultCode.PARAM_ERROR;
                                    rs.msg = allret.msg;
                                    rs.data = "";
                                    return Json(rs);
                                }
                            }
                        }


                        // The reply is the AddGroup result, not the result of the last item added.
                        return Json(retgroupdata);}
                        catch (Exception e)
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = "部分内容不符合 导入失败请检查文本内容";
                            rs.data = "";
                            return Json(rs);
                        }

                    }
                    else//判断是否为其他数据
                    {
                        rs.code = ResultCode.XML_LOAD_ERROR;
                        rs.msg = "文件格式错误 请导入正确文件";
                        rs.data = null;
                        return Json(rs);
                    }
                }
                else if (name == "kp_group")//导入蜂群数据
                {
                    // Under a kp_group node, the file must be one item and ztreeid is the group
                    // key. Type "0" is a plain item and type "1" is an item that carries Segment
                    // rows. Any other type gets the format error.
                    if (model.export == "KMItem" && model.type == "0")//导入蜂窝数据
                    {
                        try
                        { 
                        KnowledgePint knowlepint = new KnowledgePint();
                        KPitem KPitem = new KPitem();
                        KPitem.CN_S_KP_TITLE =model.title;
                        KPitem.CN_S_KP_TYPE = model.type;
                        KPitem.CN_TXT_CONTENT = model.content;
                        KPitem.CN_S_IMG_FONT = model.Img;
                        KPitem.CN_N_ORDER = Convert.ToInt16(model.Order);
                        // The group record supplies CN_G_AREA_ID, which AddItem needs as the area
                        // key. If the lookup returns no data, reading that field throws, and the
                        // catch answers with the generic message.
                        Ret grouparea = knowlepint.GetgroupInfo(ztreeid);
                              
                        Ret allret = knowlepint.AddItem(ztreeid, KPitem, grouparea.data.CN_G_AREA_ID);
                        if (allret.msg != "")
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = allret.msg;
                            rs.data = "";
                            return Json(rs);
                        }
                            
                        return Json(allret);}
                        catch (Exception e)
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = "部分内容不符合 导入失败请检查文本内容";
                            rs.data = "";
                            return Json(rs);
                        }
                    
                }
                    else if (model.export == "KMItem" && model.type == "1")//导入蜂群数据
                    {
                        KnowledgePint knowlepint = new KnowledgePint();
                        Ret retseg = new Ret();
                        try
                        { 
                        KPitem KPitem = new KPitem();//新建蜂窝参数
                        KPitem.CN_S_KP_TITLE = model.title;//设置标题
                        KPitem.CN_S_KP_TYPE = model.type;//设置类型
                        KPitem.CN_TXT_CONTENT = model.content;//设置正文
                        KPitem.CN_S_IMG_FONT = model.Img;//设置图标
                        KPitem.CN_N_ORDER = Convert.ToInt16(model.Order);//设置排序
                        
                        Ret grouparea = knowlepint.GetgroupInfo(ztreeid);//获取数据源
                        // When the group lookup fails, its own msg is returned before any item is
                        // added.
                        if (grouparea.msg != "")
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = grouparea.msg;
                            rs.data = "";
                            return Json(rs);
                        }
                        // allret.data is the new item's key, and the segments below attach to it,
                        // so they can only be added after this call succeeds.
                        Ret allret = knowlepint.AddItem(ztreeid, KPitem, grouparea.data.CN_G_AREA_ID);//新建蜂群  返回蜂群标识
                        if (allret.msg != "")
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = allret.msg;
                            rs.data = "";
                            return Json(rs);
                        }
                        retseg = new Ret();
                        List<KMexportsegkp_seg> segData = model.Segment;//获取段落数据
                        // An empty Segment list leaves a plain item. A null list throws at Count
                        // and reaches the catch, but only after the item has been added.
                        if (segData.Count != 0)
                        {
                            foreach (var segDataone in segData)//遍历段落数据
                            {
                                retseg = knowlepint.AddSetgexport(allret.data, segDataone.SegName, segDataone.Order, segDataone.content);//新建库的段落数据表  用导出的数据 新建一个段落
                                if (retseg.msg != "")
                                {
                                    rs.code = ResultCode.PARAM_ERROR;
                                    rs.msg = retseg.msg;
                                    rs.data = "";
                                    return Json(rs);
                                }
                            }
                        }


                        // The reply is the AddItem result, so the client gets the item's key
                        // rather than any segment result.
                        return Json(allret);}
                        catch (Exception e)
                        {
                            rs.code = ResultCode.PARAM_ERROR;
                            rs.msg = "部分内容不符合 导入失败请检查文本内容";
                            rs.data = "";
                            return Json(rs);
                        }
                    
                }
                    else//判断是否为其他数据
                    {
                        rs.code = ResultCode.XML_LOAD_ERROR;
                        rs.msg = "文件格式错误 请导入正确文件";
                        rs.data = null;
                        return Json(rs);
                    }
                }

                else//判断是否为其他数据
                {
                    // Any other ztreename, including a missing one, is refused before anything is
                    // written.
                    rs.code = ResultCode.XML_LOAD_ERROR;
                    rs.msg = "请选择正确的导入的类型";
                    rs.data = null;
                    return Json(rs);
                }
            }
            else//判断服务器是否有接收到数据
            {
                rs.code = ResultCode.XML_LOAD_ERROR;
                rs.msg = "服务端未接收到任何文件，请重试";
                rs.data = null;
                return Json(rs);
            }
        }
    }
}
