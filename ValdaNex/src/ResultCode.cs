/*
 * Defines the string result codes that services put in Ret.code. SUCCESS marks success, and every
 * other value names a class of failure. Codes are strings, so the leading zeros of "00000" are
 * part of the value.
 */
using System;

namespace ValdaNex
{
    /// <summary>
    /// All members are static readonly, so their values are fixed when the type loads and are read
    /// without an instance.
    /// </summary>
    public class ResultCode
    {
        //成功
        public static readonly String SUCCESS = "00000";
        //未知
        public static readonly String UNKNOWN = "99999";

        //参数无效(xml无法解析）
        public static readonly String PARAM_ERROR = "10099";
        //未定义的请求类型
        public static readonly String PARAM_REQUEST_ERROR = "10001";
        //参数登录ID错误
        public static readonly String PARAM_LOGIN_ERROR = "10002";

        //数据库插入操作失败
        public static readonly String DB_INSERT_ERROR = "20001";
        //数据库删除操作失败
        public static readonly String DB_DELETE_ERROR = "20002";
        //数据库更新操作失败
        public static readonly String DB_UPDATE_ERROR = "20003";
        //数据库查询操作失败
        public static readonly String DB_SELECT_ERROR = "20004";
        //其他数据库未知失败
        public static readonly String DB_UNKNOWN_ERROR = "20099";
        
        //载入xml失败  XML_LOAD_ERROR
        public static readonly String XML_LOAD_ERROR = "30001";
        //xml未知错误  XML_UNKNOWN_ERROR
        public static readonly String XML_UNKNOWN_ERROR = "30099";

        //接入服务出错
        public static readonly String WEBSERVICE_UNKNOWN_ERROR = "40099";

        //数据为空
        public static readonly String DATA_NULL_ERROR = "50001";

        /// <summary>
        /// These two codes use 11xxx and 12xxx values, outside the 5xxxx range of the other data
        /// code.
        /// </summary>
        public static readonly String DATA_LIMIT_ERROR="11002";
        public static readonly String DATA_NOTDELETESUBORG_ERROR = "12005";
    }
}
