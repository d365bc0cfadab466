/*
 * Describes a workflow definition as plain data. A proce holds its people (emlist) and its ordered
 * list of Stepinfo. Each step keeps its assignees twice: as Eminfo entries whose type tells
 * person, role and department apart, and as separate User, Role and Depart lists. ControlEM pairs
 * a control's type, ID and name with a purview string.
 */
using System.Collections.Generic;

namespace TalteVo.Services
{
    public class ControlEM
    {
        public string controlType;
    
        public string controlID;
        
        public string controlName;

        public string controlPurview;

    }
    public class Stepinfo
    {
        public string stepName;

        public string stepType;

        public string stepShow;

        public string Optional;

        public string SignName;

        public string SignDate;

        public string Suggestion;

        /// <summary>
        /// The step's assignees in one mixed list, each with the type code described on Eminfo.
        /// </summary>
        public List<Eminfo> stepuser;

        public List<User> user;

        public List<Role> role;

        public List<Depart> depart;

 

    }

    public class User
    {
        public string userID;

        public string userName;
        
    }

    public class Role
    {
        public string roleID;

        public string roleName;
    }

    public class Depart
    {
        public string departID;

        public string departName;
    }

    public class Eminfo
    {
        public string id;

        public string name;
        /// <summary>
        /// 1：个人
        /// 2：角色
        /// 3：部门
        /// </summary>
        public string type;
    }

    public class proce
    {
        public string name;
        public string type;
        public string desc;

        public List<Eminfo> emlist;

        public List<Stepinfo> step;
    }
}
