using System;
using System.Collections.Generic;
using System.Linq;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 系统管理服务
    /// </summary>
    public class SysAdminService : DataService<SysDictInfo>
    {
        /// <summary>
        /// 得到应用领域: the area (MoboxWebS, AreaService.GetAreaList) with this ID or name; data is
        /// null when there is none.
        /// </summary>
        public Ret GetAreaInfoByInfo(string area_id, string area_name)
        {
            Ret ret = new AreaService().GetAreaList(new { need_ace = "0" });
            if (ret.code == ResultCode.SUCCESS)
            {
                List<AreaInfo> areas = ret.data;
                ret.data = areas.FirstOrDefault(a => (!string.IsNullOrEmpty(area_id) && a.ID == area_id) || (!string.IsNullOrEmpty(area_name) && a.Name == area_name));
            }
            return ret;
        }

        /// <summary>
        /// 得到应用功能: the app (MoboxWebS, AreaService.GetAppInfo) with this ID or name; data is
        /// null when there is none.
        /// </summary>
        public Ret GetAppInfoByInfo(string app_id, string app_name)
        {
            Ret ret = new AreaService().GetAppInfo(app_id);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<AppInfo> apps = ret.data;
                ret.data = apps.FirstOrDefault(a => a.ID == app_id || (!string.IsNullOrEmpty(app_name) && a.Name == app_name));
            }
            return ret;
        }
    }
}
