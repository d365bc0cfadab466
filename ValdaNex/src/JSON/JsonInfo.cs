/*
 * Plain data shapes for single items of JSON arrays, each with one name field whose casing differs
 * between types.
 */
using System;

namespace ValdaNex.JSON
{
    /// <summary>
    /// 任务审核人(CN_S_AUDITOR_SET)JSON数组中的一项
    /// </summary>
    public class json_auditorset
    {
        public string Name;
    }

    /// <summary>
    /// 任务相关人(CN_S_REL_PERSONS)JSON数组中的一项
    /// </summary>
    public class json_relperson
    {
        public string name;
    }
}
