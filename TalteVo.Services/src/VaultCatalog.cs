/*
 * Holds one catalog entry with owner and access flag, and optional counts.
 */
using System;

namespace TalteVo.Services
{
    public class VaultCatalog
    {
        public string ID;
        public string Name;
        /// <summary>
        /// Both counts are nullable, so an unknown count is null rather than zero.
        /// </summary>
        public Nullable<int> SubCount;
        public Nullable<int> ObjCount;
        public string MasterID;
        public string MasterName;
        public string HasAce;

        public string Permit;
    }
}
