using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using taltevo.service;

namespace Tests.TaltevoService
{
    /// <summary>
    /// A request with a session that holds a signed-in user, as taltevo.work's sign-in leaves it
    /// (UserSession.CurrentInfo), for services that read the current user.
    /// </summary>
    static class SignedIn
    {
        static SignedIn()
        {
            // The web server's part: an application root whose Web.config carries the tests'
            // connection string, for configuration read while a request is current.
            string root = Path.Combine(Path.GetTempPath(), "taltevo.service.tests");
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "Web.config"), "<?xml version=\"1.0\"?><configuration><connectionStrings>"
                + "<add name=\"default\" connectionString=\"" + ConfigurationManager.ConnectionStrings["default"].ConnectionString + "\" />"
                + "</connectionStrings></configuration>");
            AppDomain.CurrentDomain.SetData(".appPath", root + Path.DirectorySeparatorChar);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
        }

        public static UserInfo As(string login, string name)
        {
            // A worker request on the application root above, so Server.MapPath answers.
            HttpContext context = new HttpContext(new SimpleWorkerRequest("", "", new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test",
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            UserInfo user = new UserInfo();
            user.ID = login;
            user.Name = name;
            user.SessionID = "S-" + login;
            UserSession.CurrentInfo = new SessionInfo { User = user };
            return user;
        }
    }
}
