// CatDoc as TalteVo.Services defines it, in taltevo.service's namespace: taltevo.service can't reference TalteVo.Services,
// which is the service layer of the other program (TalteVo.Web).
namespace taltevo.service
{
    /// <summary>
    /// 文件查看页面 关联文档
    /// </summary>
    public class CatDoc
    {
        public string Name;//关联文档显示文件名
        public string ID;     //关联文档的ClassID
        public string CName;
        public string DName;
        public string OwnerUserID;
        public string OwnerUserName;
        public string SharedTime;
        public string LastViewTime;
        public string LastModify;//最后做了什么
        public string IsNew;
        public string InvalidDate;//解除分享
        public string FileType;//文件类型
        public string FileTypeimg;  
        public string Tags;
    }
}
