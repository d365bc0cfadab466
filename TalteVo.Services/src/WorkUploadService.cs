/*
 * Reads task work-item attachment rows from dbo.OI_TASK_WORITEM_ATTACH into WorkUpload objects and
 * wraps the list in a Ret result. GetWorkUploadList builds a FluentData select that can be
 * narrowed to one work-item id, then fills each row through Reflection.DataReaderToObject. On any
 * failure it returns an UNKNOWN code with the query's select, from and where text added to the
 * message.
 */
using FluentData;
using TalteVo.Core;
using System;
using System.Linq;

namespace TalteVo.Services
{
    public class WorkUploadService : DataService<WorkUpload>
    {
        /// <summary>
        /// 获取任务附件列表
        /// </summary>
        public Ret GetWorkUploadList(dynamic workquery = null)
        {
            Ret ret = new Ret();
            // Declared outside the try so the catch block can still read the partially built
            // query.
            ISelectBuilder<WorkUpload> sb = null;
            try
            {
                sb = db.Select<WorkUpload>("*").From("dbo.OI_TASK_WORITEM_ATTACH");
                if (workquery != null)
                {
                    // A null or empty wid leaves the query unfiltered, so every attachment row is
                    // returned; a dynamic object without a wid member throws at run time and ends
                    // in the catch below.
                    if (!String.IsNullOrEmpty(workquery.wid))
                    {
                        // @0 binds to the first value given to Parameters, here the work-item id.
                        sb.Where("CN_S_WI_ID=@0").Parameters(workquery.wid);
                    }
                }
                var list = sb.QueryMany(Reader_WorkUpload);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取任务附件失败(WorkUploadService.GetWorkUploadList())：" + ex.Message;
                if (sb != null)
                {
                    // The query text is appended only when the builder exists, so a failure inside
                    // the builder call itself reports just the exception message.
                    ret.msg = ret.msg + " select:" + sb.Data.Select + " from:" + sb.Data.From + " where:" + sb.Data.WhereSql;
                }
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Callback for QueryMany, run once per row to copy the row's columns onto workupload.
        /// </summary>
        private void Reader_WorkUpload(WorkUpload workupload, IDataReader row)
        {
            Reflection.DataReaderToObject<WorkUpload>(workupload, row);
        }
    }

    public class WorkUpload
    {
        public String CN_S_WI_ID { get; set; }
        public String CN_S_FILE_NAME { get; set; }
        public String CN_G_FILE_ID { get; set; }
        public String CN_C_ISOUT_DOC { get; set; }
        public String CN_S_DOC_TYPE { get; set; }
        public int? CN_N_FILE_SIZE { get; set; }
        public String CN_S_PATH { get; set; }
        public DateTime? CN_T_LINK { get; set; }
    }
}
