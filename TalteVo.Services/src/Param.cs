/*
 * Defines two flat, string-only records: Param, a coded name and value within a group, and Apply,
 * an entry naming a user, unit, type and capacity.
 */
using System;

namespace TalteVo.Services
{
    public class Param
    {
        public string Code;
        public string Type;//实体类型
        public string Name;
        public string Value;
        public string Group;
    }

    public class Apply
    {
        public string DT;
        public string UserID;
        public string UserName;
        public string Type;
        public string Depart;
        public string UnitID;
        public string UnitName;
        public string Capacity;
    }
}
