// Stand-in for the larger application's sign-in page (sbmlogin.aspx): it checks no password and
// only puts what is typed into the session keys that dataentrytr.aspx reads.
using System.Web;
using System.Web.SessionState;

namespace stubs
{
    public class sbmlogin : IHttpHandler, IRequiresSessionState
    {
        private static readonly string[] Keys = { "LoginID", "usertype", "entityid", "centerid", "wardno" };

        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            if (!string.IsNullOrEmpty(context.Request.Form["LoginID"]))
            {
                foreach (string key in Keys)
                    context.Session[key] = context.Request.Form[key] ?? "";
                context.Response.Redirect("dataentrytr.aspx", false);
                return;
            }
            context.Response.Write("<!DOCTYPE html><html><head><title>Sign in (stand-in)</title></head><body><form method=\"post\" action=\"sbmlogin.aspx\">");
            foreach (string key in Keys)
                context.Response.Write("<p><label>" + key + " <input name=\"" + key + "\"></label></p>");
            context.Response.Write("<input type=\"submit\" value=\"Sign in\"></form></body></html>");
        }
    }

    // Stand-in for the larger application's TR main screen (trmainscr.aspx).
    public class trmainscr : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Write("<!DOCTYPE html><html><head><title>TR main (stand-in)</title></head><body><p>TR main screen: a stand-in for the larger application's page.</p></body></html>");
        }
    }
}
