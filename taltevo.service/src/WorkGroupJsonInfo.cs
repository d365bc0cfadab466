/*
 * Pairs a count string with a list of work-group entries.
 */
using System.Collections.Generic;

namespace taltevo.service
{
    public class WorkGroupJsonInfo
    {
        public string Counts;
        public List<WorkGroupInfo> task;
    }
}
