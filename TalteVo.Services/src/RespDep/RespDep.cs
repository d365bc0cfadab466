using System.Collections.Generic;


namespace TalteVo.Services.RespDep
{
    //工作事项定义
    public class RespDep
    {
        /// <summary>
        /// Bundles the work item definitions with the department assignments that refer to them by
        /// work item code.
        /// </summary>
        public List<RespDepInfo> WorkDef;
        public List<RespDepartmentInfo> RespDepartment;
    }
    
    //责任工作事项定义
    public class RespDepInfo
    {
        /// <summary>
        /// 工作事项编码
        /// </summary>
        public string WorkCode;
        /// <summary>
        /// 工作事项名称
        /// </summary>
        public string Name;
    }

    //责任部门定义
    public class RespDepartmentInfo
    {
        /// <summary>
        ///  部门编码
        /// </summary>
        public string DepID;
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepName;
        /// <summary>
        /// 是否默认，多个部门承办时，是否这个为默认
        /// </summary>
        public string IsDefault;//1是，2否
        /// <summary>
        /// 承办事项，工作事项1-3个
        /// </summary>
        public  List<WorkInfo> Work;
    }
    /// <summary>
    /// One work item for a department; Code should match a RespDepInfo.WorkCode, and TakeOn and CC
    /// list the handling and copied departments.
    /// </summary>
    public class WorkInfo
    {
        /// <summary>
        /// 工作事项编码
        /// </summary>
        public string Code;
        /// <summary>
        /// 责任部门
        /// </summary>
        public List<Work> TakeOn;
        /// <summary>
        /// 抄送部门
        /// </summary>
        public List<Work> CC;
    }
    /// <summary>
    /// One department reference; Type is "unit" or "dept" per its comment, but only ID and Name are
    /// sent in add and update requests.
    /// </summary>
    public class Work
    {
        /// <summary>
        /// 责任部门--层级码
        /// </summary>
        public string ID;
        /// <summary>
        /// 责任部门--名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 责任部门--类型 责任部门承办部门，unit, 内设部门，dept;
        /// </summary>
        public string Type;
    }
}
