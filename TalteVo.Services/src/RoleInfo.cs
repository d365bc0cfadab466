/*
 * Declares two plain data holders with only public string fields, one for a role's ID and name and
 * one for a role member's details; neither has constructors or logic, so every field stays null
 * until assigned.
 */
namespace TalteVo.Services
{
    public class RoleInfo
    {
        public string ID;
        public string Name;
    }
    public class GetRoleMember
    {
        public string ID;
        public string MemVer;
        public string Login;
        public string Name;
        public string DispName;
        public string LeadType;
        public string State;
        public string Sex;
        public string Level;
        public string Mobile;
        public string Depart;
        public string Unit;
        public string Sign;
    }
}
