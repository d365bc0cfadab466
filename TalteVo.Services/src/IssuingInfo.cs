using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace TalteVo.Services
{
    /// <summary>
    /// 发布数据实例
    /// </summary>
    public class DataIssuingInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 发布方式
        /// </summary>
        public string CN_S_RELEASE_TYPE;

        /// <summary>
        /// 发布类型标识
        /// </summary>
        public string CN_G_TYPE_ID;

        /// <summary>
        /// 发布类型名称
        /// </summary>
        public string CN_S_TYPE_NAME;

        /// <summary>
        /// 作用范围
        /// </summary>
        public string CN_N_SCOPE;

        /// <summary>
        /// 发布标题
        /// </summary>
        public string CN_S_TITLE_NAME;

        /// <summary>
        /// 发布描述
        /// </summary>
        public string CN_S_DESC;

        /// <summary>
        /// 建立时间
        /// </summary>
        public string CN_T_CREATE;

        /// <summary>
        /// 发布人名
        /// </summary>
        public string CN_S_CREATOR;

        /// <summary>
        /// 发布人ID
        /// </summary>
        public string CN_S_CREATOR_ID;

        /// <summary>
        /// 标志
        /// </summary>
        public string CN_S_STATE;

        /// <summary>
        /// 发布流水号
        /// </summary>
        public string CN_S_NO;

        /// <summary>
        /// 是否需要打印纸质 0表示需要 1表示不需要，不需要套打
        /// </summary>
        public string CN_C_PAPER;

        /// <summary>
        /// 电子公文
        /// </summary>
        public string CN_C_EDOC;

        /// <summary>
        /// 生效日期
        /// </summary>
        public string CN_S_EFFECTIVE_DATE;

        /// <summary>
        /// 是否打印
        /// </summary>
        public string CN_C_PRINT;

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
        /// 前印章定义ID
        /// </summary>
        public string CN_G_STAMP_DEFID;

        /// <summary>
        /// 印章名称
        /// </summary>
        public string CN_S_STAMP_NAME;

        /// <summary>
        /// 发起单位ID
        /// </summary>
        public string CN_S_FROM_DEPARTID;

        /// <summary>
        /// 发起单位名称
        /// </summary>
        public string CN_S_FROM_DEPARTNAME;

        /// <summary>
        /// 创始人ID
        /// </summary>
        public string CN_S_FOUNDER_ID;

        /// <summary>
        /// 创始人名称
        /// </summary>
        public string CN_S_FOUNDER;

        /// <summary>
        /// 分类码
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 是否公章 0 OR NULL表示非公章 1表示公章
        /// </summary>
        public string CN_C_RECOVERY;

        /// <summary>
        /// 是否签收 1 OR NULL 需要签收 0 不需要签收
        /// </summary>
        public string CN_C_SIGN;

        /// <summary>
        /// 公章编码::对应：01、02、03...
        /// </summary>
        public string CN_S_ECN;

        /// <summary>
        /// 发行范围
        /// </summary>
        public List<DataIssuingScopeInfo> scope;

        /// <summary>
        /// 发布数据
        /// </summary>
        public List<IssuingDataInfo> data;
    }

    /// <summary>
    /// 发布范围
    /// </summary>
    public class IssuingScopeInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string id;

        /// <summary>
        /// 名称
        /// </summary>
        public string name;

        /// <summary>
        /// 类型
        /// </summary>
        public string type;
    }

    /// <summary>
    /// 发布范围
    /// </summary>
    public class DataIssuingScopeInfo
    {
        /// <summary>
        /// 发布标识
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 接受者类型：1用户  2用户组 3单位 4部门 | 对应people table type type
        /// </summary>
        public string CN_N_SCOPE_TYPE;

        /// <summary>
        /// 接受者名称
        /// </summary>
        public string CN_S_SCOPE_NAME;

        /// <summary>
        /// 接受者标识
        /// </summary>
        public string CN_S_SCOPE_ID;
    }

    /// <summary>
    /// 发布数据
    /// </summary>
    public class IssuingDataInfo
    {
        /// <summary>
        /// 发布标识
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 显示名称
        /// </summary>
        public string CN_S_DISPLAY_NAME;

        /// <summary>
        /// 类别
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 类别对象
        /// </summary>
        public string CN_S_OBJ_ID;

        /// <summary>
        /// 顺序号
        /// </summary>
        public string CN_N_ORDER;

        /// <summary>
        /// 对象版本
        /// </summary>
        public string CN_G_VID;

        /// <summary>
        /// 类别名称
        /// </summary>
        public string CN_S_CLS_NAME;

        /// <summary>
        /// 媒体类型：record档案 file数字文件  security密级 note备注 data数据（ps:档案类别有8个容器对应类别，存储他的发布）
        /// </summary>
        public string CN_S_MEDIA;

        /// <summary>
        /// 文件名
        /// </summary>
        public string CN_S_FILE_NAME;

        /// <summary>
        /// 电子印章编码
        /// </summary>
        public string CN_S_ECN;

        /// <summary>
        /// 数据分发
        /// </summary>
        public List<IssuingReceiveInfo> receive;
    }

    /// <summary>
    /// 发布数据接受人
    /// </summary>
    public class IssuingReceiveInfo
    {
        /// <summary>
        /// 发布标识
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 类别ID
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 类别名称
        /// </summary>
        public string CN_S_CLS_NAME;

        /// <summary>
        /// 对象ID
        /// </summary>
        public string CN_S_OBJ_ID;

        /// <summary>
        /// 对象名称
        /// </summary>
        public string CN_S_DISPLAY_NAME;

        /// <summary>
        /// 数量
        /// </summary>
        public string CN_N_NUM;

        /// <summary>
        /// 已签收数量
        /// </summary>
        public string CN_N_SIGN_NUM;

        /// <summary>
        /// 接受者类型：1用户  2用户组 3单位 4部门 | 对应people table type type
        /// </summary>
        public string CN_N_RECEIVER_TYPE;

        /// <summary>
        /// 接受者名称
        /// </summary>
        public string CN_S_RECEIVER_NAME;

        /// <summary>
        /// 接受者标识
        /// </summary>
        public string CN_S_RECEIVER_ID;

        /// <summary>
        /// 对象版本
        /// </summary>
        public string CN_G_VID;

        /// <summary>
        /// 文件名
        /// </summary>
        public string CN_S_FILE_NAME;

        /// <summary>
        /// 发布编码
        /// </summary>
        public string CN_S_ISSUING_CODE;

        /// <summary>
        /// 电子印章编码
        /// </summary>
        public string CN_S_ECN;

        /// <summary>
        /// 发布类型
        /// </summary>
        public string CN_S_ISSUING_TYPE;

        /// <summary>
        /// 发布人账号
        /// </summary>
        public string CN_S_SIGNER;

        /// <summary>
        /// 发布时间
        /// </summary>
        public string CN_T_SIGN;

        /// <summary>
        /// 媒体类型：record档案 file数字文件  security密级 note备注 data数据（ps:档案类别有8个容器对应类别，存储他的发布）
        /// </summary>
        public string CN_S_MEDIA;

        /// <summary>
        /// 发布状态0 未读 1已读 2签收 3收回
        /// </summary>
        public string CN_N_STATE;

        /// <summary>
        /// 发布时间
        /// </summary>
        public string CN_T_ISSUING;

        /// <summary>
        /// 发布单位
        /// </summary>
        public string CN_S_FROM;
    }

    /// <summary>
    /// 发布接受者设置
    /// </summary>
    public class IssuingReceiveSetInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 类型类型ID
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 类型类型名称
        /// </summary>
        public string CN_S_CLS_NAME;

        /// <summary>
        /// 单位标识
        /// </summary>
        public string CN_G_DEP_ID;

        /// <summary>
        /// 单位名称
        /// </summary>
        public string CN_S_DEP_NAME;

        /// <summary>
        /// 领导标识
        /// </summary>
        public string CN_S_RECEIVER_ID;

        /// <summary>
        /// 领导名称
        /// </summary>
        public string CN_S_RECEIVER_NAME;

        /// <summary>
        /// 描述
        /// </summary>
        public string CN_S_NOTE;
    }

    /// <summary>
    /// 发布类型定义
    /// </summary>
    public class IssuingTypeDefInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 名称
        /// </summary>
        public string CN_S_NAME;

        /// <summary>
        /// 发布方式 不用使用
        /// </summary>
        public string CN_S_RELEASE_TYPE;

        /// <summary>
        /// 描述
        /// </summary>
        public string CN_S_DESC;

        /// <summary>
        /// 作用范围||1仅仅发出人查看 2应用范围内所有人查看
        /// </summary>
        public string CN_N_SCOPE;

        /// <summary>
        /// 类型类型ID
        /// </summary>
        public string CN_S_CLS_ID;

        /// <summary>
        /// 类型类型名称
        /// </summary>
        public string CN_S_CLS_NAME;

        /// <summary>
        /// ace
        /// </summary>
        public string CN_C_ACE;
    }

    /// <summary>
    /// 发布类型允许对应范围
    /// </summary>
    public class IssuingTypeAceInfo
    {
        /// <summary>
        /// 发布类别标识
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 操作对象类型：1用户  2用户组 3单位 4部门 | 对应people table type type
        /// </summary>
        public string CN_N_ACCESSOR_TYPE;

        /// <summary>
        /// 操作对象名称
        /// </summary>
        public string CN_S_ACCESSOR_NAME;

        /// <summary>
        /// 操作对象标识
        /// </summary>
        public string CN_S_ACCESSOR_ID;
    }

    /// <summary>
    /// 发布类型范围
    /// </summary>
    public class IssuingTypeScopeInfo
    {
        /// <summary>
        /// 发布类别标识
        /// </summary>
        public string CN_G_ISSUING_ID;

        /// <summary>
        /// 对象类型：1用户  2用户组 3单位 4部门 | 对应people table type type
        /// </summary>
        public string CN_N_SCOPE_TYPE;

        /// <summary>
        /// 对象名称
        /// </summary>
        public string CN_S_SCOPE_NAME;

        /// <summary>
        /// 对象标示ID
        /// </summary>
        public string CN_S_SCOPE_ID;
    }

    /// <summary>
    /// 印章应用
    /// </summary>
    public class StampAppInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string CN_G_ID;

        /// <summary>
        /// 名称
        /// </summary>
        public string CN_S_NAME;

        /// <summary>
        /// 建立人标识
        /// </summary>
        public string CN_S_CREATOR;

        /// <summary>
        /// 建立人名称
        /// </summary>
        public string CN_S_CREATOR_NAME;

        /// <summary>
        /// ace
        /// </summary>
        public string CN_C_ACE;

        /// <summary>
        /// 建立时间
        /// </summary>
        public string CN_T_CREATE;
    }

    /// <summary>
    /// 印章应用允许操作者
    /// </summary>
    public class StampAppAceInfo
    {
        /// <summary>
        /// 应用标识
        /// </summary>
        public string CN_G_APP_ID;

        /// <summary>
        /// 操作对象类型
        /// </summary>
        public string CN_N_ACCESS_TYPE;

        /// <summary>
        /// 操作对象标识
        /// </summary>
        public string CN_S_ACCESS_ID;

        /// <summary>
        /// 操作对象名称
        /// </summary>
        public string CN_S_ACCESS_NAME;
    }

    /// <summary>
    /// 根据印章编码获取印章
    /// </summary>
    public class GetInfoByCode
    {
        /**
         * 印章编码
         */
        public string ID;

        /**
         * 实例标识
         */
        public string Code;

        /**
         * 印章简称
         */
        public string SName;

        /// <summary>
        /// 印章名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 印章类型 01 单位公章 02 法人私章 ....
        /// </summary>
        public string Type;

        /// <summary>
        /// 是否是单位印章 1、2开头
        /// </summary>
        public string IsUnit;
    }

    /// <summary>
    /// 上传文件返回对象
    /// </summary>
    public class ProFileInfo
    {
        /// <summary>
        /// 标示
        /// </summary>
        public string ID;

        /// <summary>
        /// 文件服务器标示
        /// </summary>
        public string Server;

        /// <summary>
        /// 大小
        /// </summary>
        public string Size;

        /// <summary>
        /// MD5
        /// </summary>
        public string MD5;

        /// <summary>
        /// 时间
        /// </summary>
        public string Time;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
    }

    /// <summary>
    /// 获取文件详情
    /// </summary>
    public class ProFileGetInfo
    {
        /// <summary>
        /// id
        /// </summary>
        public string ID;

        /// <summary>
        /// 创建时间
        /// </summary>
        public string DTCreate;

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string Creator;

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreatorName;

        /// <summary>
        /// 文件服务器标识
        /// </summary>
        public string FileServer;

        /// <summary>
        /// 文件标识
        /// </summary>
        public string FileID;

        /// <summary>
        /// 文件大小
        /// </summary>
        public string FileSize;

        /// <summary>
        /// 文件MD5
        /// </summary>
        public string FileMD5;

        /// <summary>
        /// 文件时间
        /// </summary>
        public string FileTime;

        /// <summary>
        /// PDF文件标识
        /// </summary>
        public string PdfFileID;

        /// <summary>
        /// SWF文件标识
        /// </summary>
        public string SwfFileID;

        /// <summary>
        /// 缩略图文件标识
        /// </summary>
        public string ThumbFileID;

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName;

        /// <summary>
        /// 缩略图URL
        /// </summary>
        public string ThumbURL;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note;
    }

    /// <summary>
    /// 接收对象
    /// </summary>
    public class TakeOn
    {
        /// <summary>
        /// 类别标识
        /// </summary>
        public string class_id;

        /// <summary>
        /// 数据标识
        /// </summary>
        public string data_id;
    }
}
