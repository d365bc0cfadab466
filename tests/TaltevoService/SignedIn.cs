using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web;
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
        public static UserInfo As(string login, string name)
        {
            // Outside a web server, Mono's System.Web takes over the configuration system when the
            // first HttpContext is made (and then finds no web.config); the services' connection
            // string stays where the test assembly's config has it.
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object config = field.GetValue(null);
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            field.SetValue(null, config);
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
