// The request objects and the typed result that DataController builds by name (ReT<T>,
// DataObjRequest, CatalogGetVisibleUserReq, ClassAttrRequestInfo): the project's own, written
// nowhere. DMSService reads the requests through dynamic, so each carries the names it reads.
using TalteVo.Services;

namespace TalteVo.Web.Models
{
    /// <summary>A Ret whose data is a T; built from an error message.</summary>
    public class ReT<T>
    {
        public string code;
        public string msg;
        public T data;

        public ReT() { }
        public ReT(string msg) { this.code = ResultCode.UNKNOWN; this.msg = msg; }
    }

    /// <summary>DMSService.DataObjQuery's query.</summary>
    public class DataObjRequest
    {
        public string session_id { get; set; }
        public string class_id { get; set; }
        public string attr { get; set; }
        public string where { get; set; }
        public string order { get; set; }
        public string pindex { get; set; }
        public string psize { get; set; }
        public string prjreltype { get; set; }

        public DataObjRequest(string session_id, string class_id, string attr, string where, string order, string pindex, string psize, string prjreltype)
        {
            this.session_id = session_id;
            this.class_id = class_id;
            this.attr = attr;
            this.where = where;
            this.order = order;
            this.pindex = pindex;
            this.psize = psize;
            this.prjreltype = prjreltype;
        }
    }

    /// <summary>DMSService.CatalogGetVisibleUser's query.</summary>
    public class CatalogGetVisibleUserReq
    {
        public string cabinet_id { get; set; }
        public string catalog_id { get; set; }
        public string allMember { get; set; }

        public CatalogGetVisibleUserReq(string cabinet_id, string catalog_id, string allMember)
        {
            this.cabinet_id = cabinet_id;
            this.catalog_id = catalog_id;
            this.allMember = allMember;
        }
    }

    /// <summary>DMSService.GetClassAttrAll's query.</summary>
    public class ClassAttrRequestInfo
    {
        public string class_id { get; set; }
        public string group_name { get; set; }

        public ClassAttrRequestInfo(string class_id, string group_name)
        {
            this.class_id = class_id;
            this.group_name = group_name;
        }
    }
}
