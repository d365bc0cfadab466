namespace TalteVo.Services.WopiOOS
{
    /// <summary>
    /// File handling of the WOPI endpoints (oosWOPIController takes one; the endpoints read the
    /// file server themselves).
    /// </summary>
    public interface IFileHelper
    {
    }

    public class FileHelper : IFileHelper
    {
    }
}
