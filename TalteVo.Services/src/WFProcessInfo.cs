using System;
using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// 流程审批WFProcessInfo
    /// </summary>
    public class WFRetInfo
    {
        /// <summary>
        /// HasWF
        /// </summary>
        public string HasWF;
        /// <summary>
        /// WFDef
        /// </summary>
        public List<WFInfo> Body;

    }
    /// <summary>
    /// One template entry, filled from the attributes and the Name child of a WFDef node. Every
    /// value is kept as raw text.
    /// </summary>
    public class WFInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID;
        /// <summary>
        /// ClassID
        /// </summary>
        public string ClassID;
        /// <summary>
        /// Type
        /// </summary>
        public string Type;
        /// <summary>
        /// HasAce
        /// </summary>
        public string HasAce;
        /// <summary>
        /// Name
        /// </summary>
        public string Name;
    }

    /// <summary>
    /// The fields in the first region come from attributes of the Process element, and those in the
    /// second from its child nodes. All values are raw strings, including CreateTime.
    /// </summary>
    public class WFProcessInfo
    {
        #region <Process >属性
        /// <summary>
        /// ID
        /// </summary>
        public string ID;
        /// <summary>
        /// Code
        /// </summary>
        public string Code;
        /// <summary>
        /// Type
        /// </summary>
        public string Type;
        /// <summary>
        /// ActionType
        /// </summary>
        public string ActionType;
        /// <summary>
        /// Status
        /// </summary>
        public string Status;
        /// <summary>
        /// Urgent
        /// </summary>
        public string Urgent;
        /// <summary>
        /// Important
        /// </summary>
        public string Important;
        /// <summary>
        /// Creator
        /// </summary>
        public string Creator;
        /// <summary>
        /// CreatorName
        /// </summary>
        public string CreatorName;
        /// <summary>
        /// CreateTime
        /// </summary>
        public string CreateTime;
        /// <summary>
        /// DepartID
        /// </summary>
        public string DepartID;
        /// <summary>
        /// DepartName
        /// </summary>
        public string DepartName;
        #endregion

        #region <Process >节点

        /// <summary>
        /// 流程名称 <Name>
        /// </summary>
        public string Name;
        /// <summary>
        /// 流程描述 <Desc>
        /// </summary>
        public string Desc;
        /// <summary>
        /// 流程定义 <ProcessJson>
        /// </summary>
        public string ProcessJson;
        /// <summary>
        /// 前序流程文档 <Content>
        /// </summary>
        public string Content;
        #endregion
    }

    /// <summary>
    /// 流程某一节点Step
    /// </summary>
    public class WFProcessStepInfo
    {
        /// <summary>
        /// Lower-case names are kept so the fields bind directly to the keys of the step JSON
        /// returned by the remote service.
        /// </summary>
        public string key;
        public string category;
        public string type;
        public string loc;
        public string text;
        public string src;
        /// <summary>
        /// This is null when the JSON carries no person array. Callers must check it before
        /// iterating.
        /// </summary>
        public List<WFProcessStepPersonInfo> person;      
        public WFProcessStepAttributeInfo attribute;
    }

    /// <summary>
    /// 审批人员列表
    /// </summary>
    public class WFProcessStepPersonInfo
    {
        public string id;
        public string name;
        public string type;
    }

    /// <summary>
    /// Action 审批属性 
    /// 1-同号，2-异号，3-主送，4-抄送
    /// </summary>
    public class WFProcessStepAttributeInfo
    { 
        public string SetNextExcutor;//是否可设置下一审批者 Y-可以；N-不可以
        /// <summary>
        /// This holds the action codes as strings in the order the JSON lists them.
        /// </summary>
        public List<string> Action;//操作类型
        public string Optional;//可操作,null-全部操作；碰头类型-<同意com,退回ret>；主，副，抄-<通知noti>；  --暂时未用
        public string SignName;//签名
        public string SignDate;//批阅日期
        public string Suggestion;//批阅意见
    }
}
