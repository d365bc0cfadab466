/*
 * Pairs a cabinet ID with its type, both as plain strings.
 */
namespace TalteVo.Web.Models
{
    public class CabinetDefine
    {
        public string CabinetID;
        public string Type;
    }
}
