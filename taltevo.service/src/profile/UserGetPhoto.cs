using System;

namespace taltevo.service.profile
{
    /// <summary>
    /// 用户图片信息
    /// </summary>
    public class UserGetPhoto
    {
        /// <summary>
        /// 存储版本ID
        /// </summary>
        public String PhotoVer;

        /// <summary>
        /// 类型
        /// </summary>
        public String PhotoType;

        /// <summary>
        /// 图片数据
        /// </summary>
        public String Photo;
    }
}
