using System;

namespace taltevo.service
{
    /// <summary>
    /// The privilege a service method asks for: its code and the module's name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CPrivDescAttribute : Attribute
    {
        public CPrivDescAttribute(string code)
        {
            Code = code;
        }

        public string Code { get; private set; }
        public string ModuleCN { get; set; }
    }

    /// <summary>
    /// The client service (e.g. "DMS") a service method belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ClientServiceAttribute : Attribute
    {
        public ClientServiceAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Whether a service method is open without the privilege check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PrivateOpenAttribute : Attribute
    {
        public bool IsPrivateOpen { get; set; }
    }

    /// <summary>
    /// Privilege codes.
    /// </summary>
    public static class AuthCodes
    {
        public const string ArchiveCatalogView = "ArchiveCatalogView";
    }

    /// <summary>
    /// Module names of the privilege codes.
    /// </summary>
    public static class AuthCodeDesc
    {
        public const string ArchiveCatalogView = "档案目录查看";
    }
}
