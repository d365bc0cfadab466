/*
 * Declares two separate data holders with public string fields and no methods or conversion
 * between them.
 */
using System;

namespace taltevo.service
{
    public class SysParamInfo
    {
        public string CN_S_ID;
        public string CN_S_PARAMTER;
        public string CN_S_VALUE;
        public string CN_S_GROUP;
        /// <summary>
        /// A string, unlike the int? CN_N_TYPE in SysDictInfo.
        /// </summary>
        public string CN_N_TYPE;
    }

    public class SysParamInfos
    {
        public string Code;
        public string Type;
        public string Name;
        public string Value;
        public string Group;
    }
    
}
