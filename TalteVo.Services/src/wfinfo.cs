/*
 * Extends Wfdef with a description, access flag, control permissions, step node text and the list
 * of steps.
 */
using System.Collections.Generic;

namespace TalteVo.Services
{
    public class Wfinfo : Wfdef
    {
 
        public string Desc;
      
        public string HasAce;

        public List<ControlEM> CEM;

        public string StepNodeInfo;

        public List<Stepinfo> steplist;
    }
}
