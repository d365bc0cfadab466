/*
 * Carries one event definition for a class ID, with every field kept as a string.
 */
using System;

namespace TalteVo.Services
{
    /// <summary>
    /// 门类事件定义
    /// </summary>
    public class ClassEvent
    {
        public string ClassID;
        public string Type;
        public string Func;
        public string Valid;
        public string Desc;
    }
}
