using System;
using System.Collections.Generic;

namespace taltevo.service
{
    /// <summary>
    /// 资源视图权限信息
    /// </summary>
    public class ProjectResViewPermissionInfo
    {
        // 是否可读项目
        public string CanView;
        /// <summary>
        /// 资源视图下级节点项目管理的任务信息
        /// </summary>
        public List<ProjectResViewPermissionInfo_ManagedRes> ManagedRes;
    }

    /// <summary>
    /// One managed node under a resource view. It is held in
    /// ProjectResViewPermissionInfo.ManagedRes, and ResType uses the same codes as
    /// ProjectResInfo.ResType.
    /// </summary>
    public class ProjectResViewPermissionInfo_ManagedRes
    {
        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 节点类型(org ou人员role角色group数字组计划task任务group_task组计划下的任务)
        /// </summary>
        public string ResType;
        /// <summary>
        /// 节点ID
        /// </summary>
        public string ResID;
    }

    /// <summary>
    /// 项目资源视图
    /// </summary>
    public class ProjectResViewInfo
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 编号
        /// </summary>
        public string Code;
        /// <summary>
        /// 创建人信息
        /// </summary>
        public string CreatorName;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime;
        /// <summary>
        /// 开始日期
        /// </summary>
        public string DayStart;
        /// <summary>
        /// 结束日期
        /// </summary>
        public string DayEnd;
        /// <summary>
        /// 类型，可用值：人工、自动
        /// </summary>
        public string AceType;
        /// <summary>
        /// EM成员
        /// </summary>
        public List<ResourceViewInfo_EM> EM;
        /// <summary>
        ///  描述
        /// </summary>
        public string Desc;
        /// <summary>
        /// 任务If上偏类型
        /// </summary>
        public string TaskType;
        /// <summary>
        /// 任务执行状态可用值：未开始，执行中，延迟，完成，分段完成，取消
        /// </summary>
        public string TaskState;
        /// <summary>
        /// 配置：N，Y
        /// </summary>
        public string CanEdit;
        /// <summary>
        /// 配置：是；否
        /// </summary>
        public string TaskChgModel;
        /// <summary>
        /// 项目状态:正常，已发布（关联在流程，且已经发布后的状态）
        /// </summary>
        public string State;
        /// <summary>
        /// 构件成员
        /// </summary>
        public List<ResourceViewInfo_Item> Item;

    }


    /// <summary>
    /// 资源视图节点
    /// </summary>
    public class ResourceViewInfo
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 编号
        /// </summary>
        public string Code;
        /// <summary>
        /// 计划开始
        /// </summary>
        public string DayStart;
        /// <summary>
        /// 计划完成
        /// </summary>
        public string DayEnd;
        /// <summary>
        /// 类型，可用值：人工、自动
        /// </summary>
        public string AceType;
        /// <summary>
        /// EM成员
        /// </summary>
        public List<ResourceViewInfo_EM> EM;
        /// <summary>
        ///  描述
        /// </summary>
        public string Desc;
        /// <summary>
        /// 任务If上偏类型
        /// </summary>
        public string TaskType;
        /// <summary>
        /// 任务执行状态可用值：未开始，执行中，延迟，完成，分段完成，取消
        /// </summary>
        public string TaskState;
        /// <summary>
        /// 配置：N，Y
        /// </summary>
        public string CanEdit;
        /// <summary>
        /// 配置：是；否
        /// </summary>
        public string TaskChgModel;
        /// <summary>
        /// 构件成员
        /// </summary>
        public List<ResourceViewInfo_Item> Item;
    }

    /// <summary>
    /// A member entry in the EM lists of both ProjectResViewInfo and ResourceViewInfo. Type tells
    /// whether ID is a user or a role, so check Type before treating ID as a login.
    /// </summary>
    public class ResourceViewInfo_EM
    {
        /// <summary>
        /// 标识id
        /// </summary>
        public string ID;
        /// <summary>
        /// 成员类型(人员user,角色role)
        /// </summary>
        public string Type;
        /// <summary>
        /// 成员名称(人名、角色名)
        /// </summary>
        public string Name;
        /// <summary>
        /// 可用值：全局管理员，节点负责人，指派任务
        /// </summary>
        public string Purview;
    }

    /// <summary>
    /// A component entry in the Item lists of both view classes. ResType says what kind of resource
    /// ID and Code refer to.
    /// </summary>
    public class ResourceViewInfo_Item
    {
        /// <summary>
        /// 构件成员标识
        /// </summary>
        public string ID;
        /// <summary>
        /// 资源类型项目人员project,执行人员person_task,责任人员duty_task
        /// </summary>
        public string ResType;
        /// <summary>
        /// 资源名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 资源编码
        /// </summary>
        public string Code;
    }

    /// <summary>
    /// 资源视图子节点信息
    /// </summary>
    public class ProjectResInfo
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public string UID;
        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 节点类型(org ou人员role角色group数字组计划task任务group_task组计划下的任务)
        /// </summary>
        public string ResType;
        /// <summary>
        /// workflow_task流程任务
        /// </summary>
        public string Type;
        /// <summary>
        /// 子节点
        /// </summary>
        public List<ProjectResInfo_Tasks> Tasks;
    }

    /// <summary>
    /// 子节点包含的任务信息
    /// </summary>
    public class ProjectResInfo_Tasks
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// ID
        /// </summary>
        public string UID;
        /// <summary>
        /// 计划开始
        /// </summary>
        public string Start;
        /// <summary>
        /// 计划完成
        /// </summary>
        public string Finish;
        /// <summary>
        /// 完成百分比
        /// </summary>
        public string PercentComplete;
        /// <summary>
        /// 持续时间(天)
        /// </summary>
        public string Duration;
        /// <summary>
        /// 负责人员账号
        /// </summary>
        public string ResID;
        /// <summary>
        /// 负责人员姓名
        /// </summary>
        public string ResName;
        /// <summary>
        /// 任务执行状态
        /// （可用值：未开始，执行中，延迟，完成，分段完成，取消）
        /// </summary>
        public string TaskState;
        /// <summary>
        /// 从workTime表中获取对应的工作天数和日期
        /// </summary>
        public string TaskFromType;
        /// <summary>
        /// 从workTime表中获取对应的ID
        /// </summary>
        public string TaskWorkUnit;
        /// <summary>
        /// 是否分段驱动配置
        /// </summary>
        public string Mod;
        /// <summary>
        /// 分段暂时存储启用日期
        /// </summary>
        public string OldStartDay;
        /// <summary>
        /// 分段暂时存储结束日期
        /// </summary>
        public string OldEndDay;
        /// <summary>
        /// 项目任务类型(包含workflow:（流程任务）,project(项目里面的任务),dutyTask(责任任务))
        /// </summary>
        public string FromType;
        /// <summary>
        /// 项目id
        /// </summary>
        public string PrjID;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string PrjName;
        /// <summary>
        /// 从ts_taskapply表中的prjid不为空获取
        /// </summary>
        public string TakeonID;
        /// <summary>
        /// These change flags are plain public fields. They are not set by any service code here
        /// and default to false.
        /// </summary>
        public bool updated;
        public bool added;
        public bool delete;
        public bool inchg;
        public bool invalid;
        public bool modifiedby;
    }

    /// <summary>
    /// 项目资源视图变更任务信息
    /// </summary>
    public class ProjectResViewGetChgTaskInfo
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskID;
        /// <summary>
        /// 计划开始
        /// </summary>
        public string DayStart;
        /// <summary>
        /// 计划完成
        /// </summary>
        public string DayEnd;
        /// <summary>
        /// 任务状态
        /// </summary>
        public string Sate;
        /// <summary>
        ///  任务名称
        /// </summary>
        public string TaskName;
        /// <summary>
        /// 归属项目
        /// </summary>
        public string PrjName;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Err;
    }
}
