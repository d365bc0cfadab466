using System;
using System.Collections.Generic;

namespace TalteVo.Services.PrjClassView
{
    /// <summary>
    /// 项目分类视图定义
    /// </summary>
    public class ClassViewInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 类型：0—静态视图；1—动态视图
        /// </summary>
        public string Type;
        /// <summary>
        /// 延迟提醒周期（单位为天）
        /// </summary>
        public string DelayReminder;
        /// <summary>
        /// 视图管理员
        /// </summary>
        public string Admin;
        /// <summary>
        /// 说明
        /// </summary>
        public string Desc;
        /// <summary>
        /// 访问权限
        /// </summary>
        public List<EMInfo> Ace;
        /// <summary>
        /// 视图网格定义
        /// </summary>
        public string ClsGridStyle;
        /// <summary>
        /// 项目分类
        /// </summary>
        public string ClsID;
        /// <summary>
        /// 进度条展示类型
        /// </summary>
        public string RollView;
        /// <summary>
        /// 每页显示数量
        /// </summary>
        public string NumPerPage;
        /// <summary>
        /// 查询条件
        /// </summary>
        public string Condition;
    }

    /// <summary>
    /// 项目分类视图访问权限项
    /// </summary>
    public class EMInfo
    {
        /// <summary>
        /// 用户、组或角色标识
        /// </summary>
        public string ID;
        /// <summary>
        /// 用户、组或角色名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 类型：0—用户；1—组；2—角色
        /// </summary>
        public string Type;
        /// <summary>
        /// 特权
        /// </summary>
        public string Purview;
    }

    /// <summary>
    /// 项目类型
    /// </summary>
    public class PmPrjTypeInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string CN_G_ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string CN_S_PRJ_TYPE_NAME;
        /// <summary>
        /// 允许变更分类：1—允许；0—不允许
        /// </summary>
        public string CN_C_CAN_CHG_TYPE;
        /// <summary>
        /// 计划变更：1—受控；0—非受控
        /// </summary>
        public string CN_C_PLAN_CHG;
        /// <summary>
        /// 启动审批人缺省取值
        /// </summary>
        public string CN_S_START_AUDITOR;
        /// <summary>
        /// 变更审批人缺省取值
        /// </summary>
        public string CN_S_CHG_AUDITOR;
        /// <summary>
        /// 删除审批人缺省取值
        /// </summary>
        public string CN_S_DEL_AUDITOR;
        /// <summary>
        /// 撤消审批人缺省取值
        /// </summary>
        public string CN_S_STOP_AUDITOR;
        /// <summary>
        /// 完成审批人缺省取值
        /// </summary>
        public string CN_S_COMPLETE_AUDITOR;
        /// <summary>
        /// 重启审批人缺省取值
        /// </summary>
        public string CN_S_RESTART_AUDITOR;
        /// <summary>
        /// 任务已开始：0—缺省计划编辑时可删除；1—缺省计划编辑时可删除、可变更；2—缺省计划编辑时可删除、不可变更；3—缺省计划编辑时不可删除
        /// </summary>
        public string CN_C_PTASK_RUN;
        /// <summary>
        /// 任务已发起审批：0—缺省计划编辑时可删除；1—缺省计划编辑时可删除、可变更；2—缺省计划编辑时可删除、不可变更；3—缺省计划编辑时不可删除
        /// </summary>
        public string CN_C_PTASK_NOBACK;
        /// <summary>
        /// 项目审计报告模板
        /// </summary>
        public string CN_G_PAUDIT_REP;
        /// <summary>
        /// 项目审计报告模板
        /// </summary>
        public string CN_S_PAUDIT_REP_NAME;
        /// <summary>
        /// 延期报告模板
        /// </summary>
        public string CN_G_DELAY;
        /// <summary>
        /// 延期报告模板
        /// </summary>
        public string CN_S_DELAY_NAME;
        /// <summary>
        /// 经济审计报告模板
        /// </summary>
        public string CN_G_ECO_REP;
        /// <summary>
        /// 经济审计报告模板
        /// </summary>
        public string CN_S_ECO_REP_NAME;
        /// <summary>
        /// 延期报告模板
        /// </summary>
        public string CN_G_DELAY_REP;
        /// <summary>
        /// 延期报告模板
        /// </summary>
        public string CN_S_DELAY_REP_NAME;
        /// <summary>
        /// 项目分类
        /// </summary>
        public string CN_S_CLS_ID;
        /// <summary>
        /// 项目分类
        /// </summary>
        public string CN_S_CLS_NAME;
        /// <summary>
        /// 控制项目不适用前需进行项目审计评估
        /// </summary>
        public string CN_C_TAKEON_NOTEMPTY;
        /// <summary>
        /// 项目缺省阶段特征值
        /// </summary>
        public string CN_S_PHASE_SET;
    }

    /// <summary>
    /// 任务分类字段样式表
    /// </summary>
    public class ClsGridStyleInfo
    {
        /// <summary>
        /// 任务分类
        /// </summary>
        public string CN_S_CLASS_ID;
        /// <summary>
        /// 样式名称
        /// </summary>
        public string CN_S_STYLE_NAME;
        /// <summary>
        /// 缺省样式
        /// </summary>
        public string CN_C_DEFAULT;
        /// <summary>
        /// Blob字段标识
        /// </summary>
        public string CN_G_BLOB_ID;
    }
}
