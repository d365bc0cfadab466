/*
 * Holds a process callback payload: who created the process, its ID, result, cause, action and
 * source. It also carries a list of process_callback_work_json items, each naming one data record
 * by ID, class, status and name. Every value is a string, and DataList stays null until assigned.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json.Linq;
using taltevo.service;
using System.Collections.Generic;

namespace taltevo.work.models
{
    public class process_callback_json
    {
        public string ProcessCreator;      //流程创建者
        public string ProcessCreatorName;  //流程创建者名称
        public string ProcessID;           //流程ID
        public string ProcResult;          //处理结果
        public string ProcCause;           //处理原因
        public string ActionType;          //流程动作
        public string FromType;            //流程来源
        public List<process_callback_work_json> DataList;  //数据列表
    }

    public class process_callback_work_json
    {
                public string ID;          //数据ID
                public string ClsID;       //数据类型
                public string Status;      //数据状态
                public string Name;        //数据名称
    }
}
