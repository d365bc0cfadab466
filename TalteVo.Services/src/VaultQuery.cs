/*
 * Holds one page of Vault results, with the session and paging values kept as strings; VaultList
 * stays null until assigned.
 */
using System.Collections.Generic;

namespace TalteVo.Services
{
    public class VaultQuery
    {
        public string SessionID;
        public string Records;
        public string TotalPages;
        public string CurPage;
        public string PageSize;
        public List<Vault> VaultList;
    }
}
