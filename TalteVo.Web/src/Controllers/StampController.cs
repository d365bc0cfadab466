/*
 * Serves the stamp (seal) management pages: a view action plus AJAX actions that list, read,
 * create, update and delete stamps through StampService. Create and update first render the stamp
 * image with StampDraw from the posted shape settings. They then upload every non-QR image through
 * UpFileService, and only after that write the stamp record with the returned file id. QR-code
 * stamps are never uploaded: reading one regenerates its image from its stored content and width,
 * while other types are downloaded by URL and returned as a base64 PNG data URI. Every AJAX reply
 * is a list of anonymous objects whose code is "0" on success, "00001" for problems the controller
 * detects itself, or the service's own code.
 */
using TalteVo.Services;
using TalteVo.Services.Stamp;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 单据盖章管理员
    /// </summary>
    public class StampController : Controller
    {
        /// <summary>
        /// 盖章
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Index()
        {
            // appid may come from the query string or the form, and is handed to GetAppInfo as
            // received.
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret app_ret = areaService.GetAppInfo(appid);
            // Every returned app is visited, so when several come back the last one's icon and
            // name end up in ViewData; with none, both keys stay unset.
            foreach (AppInfo app in app_ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            return View();
        }

        /// <summary>
        /// 得到印章集合
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetStampList()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();
            StampService stampService = new StampService();
            // The query object carries an empty where string, so this action asks for the listing
            // without adding any filter text.
            var query = new { where = "" };
            ret = stampService.GetStampList(query);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<StampInfo> stamps = ret.data;
                foreach (StampInfo stamp in stamps)
                {
                    // One entry is added per stamp, each repeating code "0" and the service
                    // message; Trim is called on the id, name and type, so a null field throws
                    // here.
                    list.Add(new { code = "0", msg = ret.msg, CN_G_ID = stamp.CN_G_ID.Trim(), CN_S_NAME = stamp.CN_S_NAME.Trim(), CN_S_STAMP_TYPE = stamp.CN_S_STAMP_TYPE.Trim() });
                }
                // An empty but successful result still yields one entry with code "00001", so the
                // client never receives an empty array.
                if (stamps.Count == 0)
                {
                    list.Add(new { code = "00001", msg = ret.msg });
                }
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }
            // Data is already a serialized string, which JsonResult serializes again, so the body
            // is a JSON string containing the array; under JsonResult's default request behaviour
            // only non-GET requests get this reply.
            JsonResult jsonResult = new JsonResult();
            jsonResult.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
            return jsonResult;
        }

        /// <summary>
        /// 得到印章属性
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetStampAttr()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();
            StampService stampService = new StampService();
            string img = "";
            // post_id names the stamp to read and is echoed back, trimmed, in every attribute
            // reply.
            string id = Request["post_id"];
            var model = new { id = id };
            ret = stampService.GetStampAttr(model);
            // A service failure or a missing record ends the request with the service code and
            // message and no attributes.
            if (ret.code != ResultCode.SUCCESS || ret.data == null)
            {
                list.Add(new { code = ret.code, msg = ret.msg });
                JsonResult jsonResult1 = new JsonResult();
                jsonResult1.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                return jsonResult1;
            }
            StampInfo stamp = ret.data;
            string fileId = stamp.CN_G_FILEID.Trim();
            string stampType = stamp.CN_S_STAMP_TYPE.Trim();
            // QR-code stamps have no stored file; the image is rebuilt from the stored content
            // with CN_N_WIDTH as the size, so the picture always reflects the current content.
            if (stampType=="二维码")
            {
                StampDraw stampDraw = new StampDraw();
                img = "data:image/png;base64,";
                img += stampDraw.MakeQrCode(stamp.CN_N_WIDTH, stamp.CN_S_CONTENT.Trim());
            }
            else
            {
                // Other types are fetched from the file server: GetUrl turns the stored file id
                // into a download address.
                string url = stampService.GetUrl(fileId);
                System.Net.WebClient MyWebClient = new System.Net.WebClient();
                try
                {
                    // An empty address gives code "00001" together with all stamp attributes but
                    // no post_pic, so the settings can still be shown without the picture.
                    if (url != "")
                    {
                        // The downloaded bytes are base64-encoded unchanged and labelled
                        // image/png, whatever format the stored file actually has.
                        byte[] mybyte = MyWebClient.DownloadData(url);
                        img = "data:image/png;base64,";
                        img += Convert.ToBase64String(mybyte);
                    }
                    else
                    {
                        list.Add(new { code = "00001", msg = "下载文件失败:" + img, post_id = id.Trim(), post_name = stamp.CN_S_NAME.Trim(), post_type = stamp.CN_S_STAMP_TYPE.Trim(), post_content = stamp.CN_S_CONTENT.Trim(), post_color = stamp.CN_S_COLOR.Trim(), post_width = stamp.CN_N_WIDTH.ToString().Trim(), post_height = stamp.CN_N_HEIGHT.ToString().Trim() });
                        JsonResult jsonResult2 = new JsonResult();
                        jsonResult2.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                        return jsonResult2;
                    }
                }
                catch (Exception)
                {
                    // Any exception during the download, such as an HTTP error or an unreachable
                    // server, produces the same attribute-only reply as an empty address, with a
                    // different message.
                    list.Add(new { code = "00001", msg = "下载图片失败:" + img, post_id = id.Trim(), post_name = stamp.CN_S_NAME.Trim(), post_type = stamp.CN_S_STAMP_TYPE.Trim(), post_content = stamp.CN_S_CONTENT.Trim(), post_color = stamp.CN_S_COLOR.Trim(), post_width = stamp.CN_N_WIDTH.ToString().Trim(), post_height = stamp.CN_N_HEIGHT.ToString().Trim() });
                    JsonResult jsonResult3 = new JsonResult();
                    jsonResult3.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                    return jsonResult3;
                }
            }
            if (ret.code == ResultCode.SUCCESS)
            {
                // Full success returns all attributes, with the numbers converted to strings, plus
                // post_pic as a data URI ready for an img src.
                list.Add(new { code = "0", msg = ret.msg, post_id = id.Trim(), post_name = stamp.CN_S_NAME.Trim(), post_type = stamp.CN_S_STAMP_TYPE.Trim(), post_content = stamp.CN_S_CONTENT.Trim(), post_color = stamp.CN_S_COLOR.Trim(), post_width = stamp.CN_N_WIDTH.ToString().Trim(), post_height = stamp.CN_N_HEIGHT.ToString().Trim(), post_pic = img });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }
            JsonResult jsonResult = new JsonResult();
            jsonResult.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
            return jsonResult;
        }

        /// <summary>
        /// 删除印章
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DeleteStamp()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();
            // post_stampid is the key passed to DeleteStamp; the reply only reports the outcome,
            // either code "0" or the service code.
            string id = Request["post_stampid"];
            StampService stampService = new StampService();
            var model = new { id = id };
            ret = stampService.DeleteStamp(model);
            if (ret.code == ResultCode.SUCCESS)
            {
                list.Add(new { code = "0", msg = ret.msg });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }
            JsonResult jsonResult = new JsonResult();
            jsonResult.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
            return jsonResult;
        }

        /// <summary>
        /// 增加印章
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddStamp()
        {
            // All settings arrive as strings; the numeric ones are parsed only for the shape that
            // needs them, so the others may be absent.
            string name = Request["post_name"];
            string type = Request["post_type"];
           
            string width = Request["post_width"];
            string height = Request["post_height"];

            // post_size is the dimension used by circular and square stamps, and post_qrsize is
            // the edge length of QR-code stamps.
            string cirle = Request["post_size"];
            string qr = Request["post_qrsize"];
           

            string pos = Request["post_pos"];
            string color = Request["post_color"];
            string content = Request["post_content"];
            string pic = Request["post_pic"];
            string x = Request["post_x"];
            string y = Request["post_y"];

            Ret ret = new Ret();
            List<object> list = new List<object>();

            StampService stampService = new StampService();
            // The new stamp's key is created here and sent back as post_stampid on success.
            string id = stampService.NewGuid();
            string fieldid = "";
            string filename = stampService.NewGuid() + ".png";
            string imgContent = "";
            try
            {
                //写图片字符
                StampDraw stampDraw = new StampDraw();
                // The type must match one of the exact labels; an unmatched type leaves imgContent
                // empty, and that empty string is still uploaded below.
                if (type == "圆形")
                {
                    // Content holds up to two texts separated by semicolons, with empty pieces
                    // dropped. "Alpha Ltd;Contract" gives contents[0] "Alpha Ltd" and contents[1]
                    // "Contract", while empty content or ";;" gives no pieces, so contents[0]
                    // throws and the catch below replies.
                    string[] contents = content.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    imgContent = "data:image/png;base64,";
                    if (contents.Length>=2)
                    {
                        imgContent += stampDraw.MakeCircle(int.Parse(cirle), contents[0], contents[1],"",color);
                    }
                    else
                    {
                        // With a single piece only the first text is drawn; the other text
                        // arguments are passed as empty strings.
                        imgContent += stampDraw.MakeCircle(int.Parse(cirle), contents[0],"","",color);
                    }
                    // Circles are stored with width and height both equal to the size, e.g.
                    // post_size 150 gives 150 x 150, overriding any posted width and height.
                    width = cirle;
                    height = cirle;
                }
                else if (type == "图片")
                {
                    // Picture stamps are uploaded from post_pic exactly as sent; nothing is drawn
                    // for them.
                    imgContent = pic;
                }
                else if (type == "矩形")
                {
                    imgContent = "data:image/png;base64,";
                    // Rectangles are the only shape sized by the separate width and height fields.
                    imgContent += stampDraw.MakeRectan(int.Parse(width), int.Parse(height), content, color);
                }
                else if (type == "方型")
                {
                    imgContent = "data:image/png;base64,";
                    imgContent += stampDraw.MakeSquare(int.Parse(cirle), content, color);
                    width = cirle;
                    height = cirle;
                }
                else if (type == "二维码")
                {
                    imgContent = "data:image/png;base64,";
                    // QR codes use post_qrsize both for drawing and, below, as the stored width
                    // and height.
                    imgContent += stampDraw.MakeQrCode(int.Parse(qr), content);
                    width = qr;
                    height = qr;
                }
                //图片写文件服务器
                if(type!="二维码")
                { 
                // Every type except QR code is uploaded, and the returned file id becomes the
                // record's fileid. QR stamps keep an empty fileid, which is why GetStampAttr
                // regenerates them.
                UpFileService upFileService = new UpFileService();
                ret = upFileService.UpFile(imgContent);
                if (ret.code == ResultCode.SUCCESS)
                {
                    UpFileInfo fileInfo = ret.data;
                    fieldid = fileInfo.ID;
                }
                else
                {
                    // An upload failure stops before the record is written, so no stamp row is
                    // created without its image.
                    list.Add(new { code = ret.code, msg = ret.msg });
                    JsonResult jsonResult2 = new JsonResult();
                    jsonResult2.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                    return jsonResult2;
                }
                }
            }
            catch (Exception ex)
            {
                // Any exception while parsing, drawing or uploading, for example int.Parse on a
                // non-numeric size, is reported with code DB_SELECT_ERROR and the exception
                // message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加盖章失败(StampService.AddStamp():)" + ex.Message;
                ret.data = null;
                list.Add(new { code = ret.code, msg = ret.msg });
                JsonResult jsonResult3 = new JsonResult();
                jsonResult3.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                return jsonResult3;
            }
            //写盖章表
            var addModel = new
            {
                id,
                name,
                type,
                width,
                height,
                fileid = fieldid,
                color,
                pos,
                content,
                x,
                y
            };
            // The record is written only after the image step succeeded; width and height are the
            // possibly overridden values.
            ret = stampService.AddStamp(addModel);
            if (ret.code == ResultCode.SUCCESS)
            {
                // The reply echoes the saved settings: post_fileid carries the image content (for
                // picture stamps, the posted value) and post_pic the upload id, which is empty for
                // QR codes.
                list.Add(new { code = "0", msg = ret.msg, post_stampid = id, post_name = name, post_type = type, post_fileid = imgContent ,post_content= content, post_pic = fieldid ,post_color= color, post_pos= pos, post_x= x, post_y= y,post_width= width, post_height= height });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }
            JsonResult jsonResult = new JsonResult();
            jsonResult.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
            return jsonResult;
        }

        /// <summary>
        /// 修改印章
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ModifyStamp()
        {
            // post_id identifies the stamp to change; the remaining fields are read exactly as in
            // AddStamp.
            string id = Request["post_id"];
            string name = Request["post_name"];
            string type = Request["post_type"];
         
            string width = Request["post_width"];
            string height = Request["post_height"];

            string cirle = Request["post_size"];
            string qr = Request["post_qrsize"];
            
            string pos = Request["post_pos"];
            string color = Request["post_color"];
            string content = Request["post_content"];
            string pic = Request["post_pic"];
            string x = Request["post_x"];
            string y = Request["post_y"];
           

            Ret ret = new Ret();
            List<object> list = new List<object>();

            StampService stampService = new StampService();
            string filename = stampService.NewGuid() + ".png";
            string fieldid = "";
            // Here the roles are swapped relative to AddStamp: fieldid holds the drawn image data
            // and imgContent receives the upload id, so the record gets imgContent and the reply
            // gets fieldid.
            string imgContent = "";
            try
            {
                StampDraw stampDraw = new StampDraw();
                
                
                //写图片字符
                if (type == "圆形")
                {
                    // The same semicolon rule as in AddStamp applies: empty content makes
                    // contents[0] throw and ends in the catch.
                    string[] contents = content.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    fieldid = "data:image/png;base64,";
                    if (contents.Length >= 2)
                    {
                        fieldid += stampDraw.MakeCircle(int.Parse(cirle), contents[0], contents[1], "", color);
                    }
                    else
                    {
                        fieldid += stampDraw.MakeCircle(int.Parse(cirle), contents[0], "", "", color);
                    }
                    width = cirle;
                    height = cirle;
                }
                else if (type == "图片")
                {
                    fieldid = pic;
                }
                else if (type == "矩形")
                {
                    fieldid = "data:image/png;base64,";
                    fieldid += stampDraw.MakeRectan(int.Parse(width), int.Parse(height), content, color);
                }
                else if (type == "方型")
                {
                    fieldid = "data:image/png;base64,";
                    fieldid += stampDraw.MakeSquare(int.Parse(cirle), content, color);
                    width = cirle;
                    height = cirle;
                }
                else if (type == "二维码")
                {
                    fieldid = "data:image/png;base64,";
                    fieldid += stampDraw.MakeQrCode(int.Parse(qr), content);
                    width = qr;
                    height = qr;
                }
                //图片写文件服务器
                if (type != "二维码")
                {
                    // The freshly drawn image is uploaded again on every modify, so the stamp
                    // points at a new file id; QR stamps are saved with an empty file id.
                    UpFileService upFileService = new UpFileService();
                    ret = upFileService.UpFile(fieldid);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        UpFileInfo fileInfo = ret.data;
                        imgContent = fileInfo.ID;
                    }
                    else
                    {
                        list.Add(new { code = ret.code, msg = ret.msg });
                        JsonResult jsonResult2 = new JsonResult();
                        jsonResult2.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                        return jsonResult2;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse, draw or upload exception is reported with code DB_SELECT_ERROR before
                // the record is touched.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改盖章信息失败(StampService.ModifyStamp():)" + ex.Message;
                ret.data = null;
                list.Add(new { code = ret.code, msg = ret.msg });
                JsonResult jsonResult3 = new JsonResult();
                jsonResult3.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                return jsonResult3;
            }
            var modifyModel = new
            {
                id,
                name,
                type,
                width,
                height,
                color,
                pos,
                content,
                x,
                y,
                fileid = imgContent
            };
            // This point is reached only after drawing and uploading succeeded.
            ret = stampService.ModifyStamp(modifyModel);
            if (ret.code == ResultCode.SUCCESS)
            {
                // post_fileid carries the image data URI rather than the file id, and unlike
                // AddStamp no post_pic is sent.
                list.Add(new { code = "0", msg = ret.msg, post_id = id,
                    post_name = name,
                    post_type = type,
                    post_fileid = fieldid,
                    post_content = content,
                    post_color = color, 
                    post_pos = pos,
                    post_x = x,
                    post_y = y,
                    post_width = width,
                    post_height = height});
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }
            JsonResult jsonResult = new JsonResult();
            jsonResult.Data = Newtonsoft.Json.JsonConvert.SerializeObject(list);
            return jsonResult;
        }

        /// <summary>
        /// 图片转字符串
        /// </summary>
        /// <param name="Imagefilename"></param>
        /// <returns></returns>
        [NonAction]
        public string ImgToBase64String(string Imagefilename)
        {
            // NonAction keeps this from being routed as an action. The result is raw base64 of PNG
            // bytes without a data URI prefix, or "" when the file is missing or any step throws.
            try
            {
                if (!System.IO.File.Exists(Imagefilename))
                {
                    return "";
                }
                // Loading into Bitmap and saving as PNG re-encodes any format GDI+ can read, so a
                // JPEG file still yields PNG bytes.
                Bitmap bmp = new Bitmap(Imagefilename);
                MemoryStream ms = new MemoryStream();
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                byte[] arr = new byte[ms.Length];
                // Save leaves the stream positioned at its end; rewinding to 0 is needed, or Read
                // would copy nothing into the array.
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                return Convert.ToBase64String(arr);
            }
            catch (Exception)
            {
                return "";
            }
        }

    }
}
