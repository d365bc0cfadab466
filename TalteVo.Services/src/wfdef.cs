/*
 * Holds a workflow definition's ID, its class ID, its name and its type.
 */
using System;

namespace TalteVo.Services
{
    public class Wfdef
    {
        public string ID;
       
        public string ClassID;
        
        public string Name;
      
        public string Type;
    }
}
