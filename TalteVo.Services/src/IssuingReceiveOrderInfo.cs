using System;
using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// Data_Issuing_App_Receive Model
    /// </summary>
    public class IssuingAppReceiveInfo
    {
        /// <summary>
        /// 标识 ---  添加时添加
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 发布标识 ---  添加时添加
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 编号 ---  添加时添加
        /// </summary>
        public string CN_S_NO;

        /// <summary>
        /// 标题
        /// </summary>
        public string CN_S_TITLE_NAME;

        /// <summary>
        /// 描述
        /// </summary>
        public string CN_S_DESC;

        /// <summary>
        /// 读取时间
        /// </summary>
        public string CN_T_CREATE;

        /// <summary>
        /// 建立人标识
        /// </summary>
        public string CN_S_FOUNDER_ID;

        /// <summary>
        /// 建立人姓名
        /// </summary>
        public string CN_S_FOUNDER;

        /// <summary>
        /// 生效日期
        /// </summary>
        public string CN_S_EFFECTIVE_DATE;

        /// <summary>
        /// 是否签收
        /// </summary>
        public string CN_C_SIGN;

        /// <summary>
        /// 领导类型 查看者类型：1用户  2用户组 3单位 4部门 | 对应people table type type ---  添加时添加
        /// </summary>
        public string CN_N_RECEIVER_TYPE;

        /// <summary>
        /// 领导ID 查看者标识 ---  添加时添加
        /// </summary>
        public string CN_S_RECEIVER_ID;

        /// <summary>
        /// 领导姓名 查看者名称 ---  添加时添加
        /// </summary>
        public string CN_S_RECEIVER_NAME;

        /// <summary>
        /// 签收时间
        /// </summary>
        public string CN_T_SIGN;
    
        /// <summary>
        /// 签收人标识
        /// </summary>
        public string CN_S_SIGNATORY_ID;

        /// <summary>
        /// 签收人名称
        /// </summary>
        public string CN_S_SIGNATORY;

        /// <summary>
        /// 备注
        /// </summary>
        public string CN_S_NOTE;

        /// <summary>
        /// 发布单位ID
        /// </summary>
        public string CN_S_FROM_DEPARTID;

        /// <summary>
        /// 发布单位
        /// </summary>
        public string CN_S_FROM_DEPARTNAME;

        /// <summary>
        /// 签收对象类型ID
        /// </summary>
        public string CN_S_REQOBJ_CLS_ID;

        /// <summary>
        /// 签收对象ID
        /// </summary>
        public string CN_G_REQOBJ_OBJ_ID;

        /// <summary>
        /// 签收对象名称
        /// </summary>
        public string CN_S_REQOBJ_NAME;

        /// <summary>
        /// 分类码
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 上次查看时间
        /// </summary>
        public string CN_T_LAST_VIEW;

        /// <summary>
        /// 分类名称
        /// </summary>
        public string CN_S_CLS_NAME;
    }

    /// <summary>
    /// Data_Issuing_ReceiverOrder + Data_Issuing_Receiver_Order_RO 整合
    /// </summary>
    public class IssuingReceiverOrderInfo
    {
        /// <summary>
        /// 标示
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 编码 自增长
        /// </summary>
        public string CN_S_CODE;

        /// <summary>
        /// 发布标识
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 签收状态 1已签收 2暂存
        /// </summary>
        public string CN_N_STATE;

        /// <summary>
        /// 标题
        /// </summary>
        public string CN_S_TITLE;

        /// <summary>
        /// 描述
        /// </summary>
        public string CN_S_DESC;

        /// <summary>
        /// 签收人ID
        /// </summary>
        public string CN_S_CREATOR_ID;

        /// <summary>
        /// 签收人
        /// </summary>
        public string CN_S_CREATOR;

        /// <summary>
        /// 签收时间:2017-11-20 12:10:20
        /// </summary>
        public string CN_T_CREATE;

        /// <summary>
        /// 接收者类型:-1没有设置类型
        /// </summary>
        public string CN_N_RECEIVER_TYPE;

        /// <summary>
        /// 接收者ID
        /// </summary>
        public string CN_S_RECEIVER_ID;

        /// <summary>
        /// 接收者名称
        /// </summary>
        public string CN_S_RECEIVER_NAME;

        /// <summary>
        /// 备注
        /// </summary>
        public string CN_S_NOTE;

        /// <summary>
        /// 签收对象复杂集合
        /// </summary>
        public List<IssuingROListInfo> issuingRO;
    }

    /// <summary>
    /// Data_Issuing_Receiver_Order_RO Model
    /// </summary>
    public class IssuingROListInfo
    {
        /// <summary>
        /// 标示
        /// </summary>
        public string CN_G_RO_ID;

        /// <summary>
        /// 类别ID
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 对象ID
        /// </summary>
        public string CN_S_OBJ_ID;

        /// <summary>
        /// 对象名称
        /// </summary>
        public string CN_S_DISPLAY_NAME;

        /// <summary>
        /// 发布数量
        /// </summary>
        public int CN_N_NUM;

        /// <summary>
        /// 签收数量
        /// </summary>
        public int CN_N_RECOVER_NUM;
    }

    /// <summary>
    /// 组织签收单
    /// </summary>
    public class IssuingSigninPaperInfo
    {
        /// <summary>
        /// 发布数据ID
        /// </summary>
        public string ID;

        /// <summary>
        /// 发布数据类别标志
        /// </summary>
        public string ClassID;

        /// <summary>
        /// 发布数据名称
        /// </summary>
        public string DisplayName;
    
        /// <summary>
        /// 发布数据接受者list
        /// </summary>
        public List<ReceiverSigninPaperInfo> receiverList;
    }

    /// <summary>
    /// 发布数据接受者
    /// </summary>
    public class ReceiverSigninPaperInfo
    {
        /// <summary>
        /// 发布数据接受者ID
        /// </summary>
        public string ID;

        /// <summary>
        /// 类型
        /// </summary>
        public string Type;

        /// <summary>
        /// 发布数据接受者名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 发布数据接受者签收数量
        /// </summary>
        public string Qty;

        /// <summary>
        /// 发布数据签收者实际签收数量
        /// </summary>
        public string Rec;
    }
}
