using System;
using TalteVo.Core;
using FluentData;



namespace TalteVo.Services
{
     /// <summary>
     /// 店铺日历
     /// </summary>
     public class ShopCalendar
     {
          #region 属性

          /// <summary>
          /// Holds one calendar row for an organization and year; the meaning of each field is
          /// given next to it.
          /// </summary>
          public String CN_G_ID;//索引号
          public String CN_G_ORG_ID;//组织机构ID
          public int CN_N_WEEK_REST_DAY;//周休天数
          public int CN_N_YEAR;//年份
          public String CN_S_SCHEDULING;//调整
          public String CN_S_RULE;//规则



          #endregion
     }



}
