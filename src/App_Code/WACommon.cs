/*
 * Defines a base page that reads the current user from session state, a user record whose
 * signed-in state comes from its id, and a shortcut for reading query-string values.
 */
using System.Web;
using System.Web.UI;

namespace WACommon.Web
{
    public class SiteUser
    {
        public int UserId { get; set; }
        public string DisplayName { get; set; }
        public bool IsAuthenticated
        {
            // Any id of zero or below counts as signed out, including a new instance's default of
            // 0.
            get { return UserId > 0; }
        }
    }

    public class BasePage : Page
    {
        public SiteUser CurrentUser
        {
            // A missing session entry yields an empty, signed-out user instead of null.
            get { return Session["CurrentUser"] as SiteUser ?? new SiteUser(); }
        }
    }

    public static class QueryHelper
    {
        public static string QueryString(string name)
        {
            return HttpContext.Current.Request.QueryString[name];
        }
    }
}
