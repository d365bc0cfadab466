using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// 工作空间实体类
    /// </summary>
    public class WorkSpaceInfo
    {   
        /// <summary>
        /// 工作空间ID
        /// </summary>
        public string CN_G_ID;
        /// <summary>
        /// 工作空间名称
        /// </summary>
        public string CN_S_NAME;
        /// <summary>
        /// 工作空间中的文档类型ID
        /// </summary>
        public string CN_S_CLS_ID;
        /// <summary>
        /// 工作空间中的文档类型名称
        /// </summary>
        public string CN_S_CLS_NAME;
        /// <summary>
        /// 工作空间中对应的文档ID
        /// </summary>
        public string CN_G_OBJ_ID;
        /// <summary>
        /// 工作空间中的组名称
        /// </summary>
        public string CN_S_GROUP_NAME;
        /// <summary>
        /// 工作空间创建者ID
        /// </summary>
        public string CN_S_OWNER_ID;
        /// <summary>
        /// 工作空间创建者姓名
        /// </summary>
        public string CN_S_OWNER_NAME;
        /// <summary>
        /// 工作空间上一次修改时间
        /// </summary>
        public string CN_T_LAST_MODIFY;
        /// <summary>
        /// 工作空间创建时间
        /// </summary>
        public string CN_T_CREATE;
        /// <summary>
        /// 工作空间备注
        /// </summary>
        public string CN_S_NOTE;
        /// <summary>
        /// 工作空间状态
        /// </summary>
        public string CN_S_STATE;
        /// <summary>
        /// 工作空间中文档的类实体
        /// </summary>
        private ClassInfo classinfo = null;
        /// <summary>
        /// 工作空间中文档类的实体
        /// </summary>
        public ClassInfo ClassInfo
        {
            get
            {
                // The details are loaded lazily and kept, so the first read of this property makes
                // a service call and later reads reuse the stored value even if CN_S_CLS_ID
                // changes.
                if (classinfo == null)
                {
                    Ret ret = new Ret();
                    DMSService service = new DMSService();
                    ret = service.GetClassInfo(this.CN_S_CLS_ID);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        this.classinfo = ret.data;
                    }
                }
                // Null is not cached, so a failed lookup is retried on the next read, and the
                // property can return null when the service call fails.
                return this.classinfo;
            }
        }
        /// <summary>
        /// 工作空间中文档类的附件信息
        /// </summary>
        private List<DataObjAttachInfo> attinfo = null;
        /// <summary>
        /// 工作空间中文档类的附件信息
        /// </summary>
        public List<DataObjAttachInfo> AttInfo
        {
            get
            {
                // The attachment list is fetched on first read and kept; a list loaded once is not
                // refreshed, even after CN_S_CLS_ID or CN_G_OBJ_ID change.
                if (attinfo == null)
                {
                    Ret ret = new Ret();
                    DMSService service = new DMSService();
                    // Both the document type ID and the document ID take part in the lookup, so
                    // both should be set before the first read.
                    ret = service.GetDataObjAttachList(this.CN_S_CLS_ID, this.CN_G_OBJ_ID);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        this.attinfo = ret.data;
                    }
                }
                // On failure this returns null rather than an empty list, so callers must check
                // for null before iterating; the next read calls the service again.
                return this.attinfo;
            }
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public WorkSpaceInfo()
        {
        }
    } 

    /// <summary>
    /// Blob类型数据的实体信息  
    /// </summary>
    public class BlobInfo
    {
        /// <summary>
        /// 文档ID
        /// </summary>
        public string CN_G_ID;
        /// <summary>
        /// Blob属性的值
        /// </summary>
        public string CN_I_BLOB;
        /// <summary>
        /// 构造方法
        /// </summary>
        public BlobInfo()
        {
        }
    }
}
