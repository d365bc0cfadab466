using System;

namespace TalteVo.Services
{
    /// <summary>
    /// 业务流程定义
    /// </summary>
    public class ProcessInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 父节点ID
        /// </summary>
        public string CN_G_PARENT_ID;

        /// <summary>
        /// 名称
        /// </summary>
        public string CN_S_NAME;

        /// <summary>
        /// 是否文件夹
        /// </summary>
        public string CN_C_ISFOLDER;

        /// <summary>
        /// 是否设置权限
        /// </summary>
        public string CN_C_ACE;

        /// <summary>
        /// 摘要
        /// </summary>
        public string CN_S_DESC;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CN_T_CREATE;

        /// <summary>
        /// 创建者姓名
        /// </summary>
        public string CN_S_CREATOR_NAME;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? CN_T_MODIFY;

        /// <summary>
        /// 修改者姓名
        /// </summary>
        public string CN_S_MODIFIER;

        /// <summary>
        /// 备注
        /// </summary>
        public string CN_S_NOTE;

        /// <summary>
        /// 流程定义
        /// </summary>
        public string CN_S_CONTENT;

        /// <summary>
        /// 流程类别
        /// </summary>
        public string CN_S_TYPE;
    }
}
