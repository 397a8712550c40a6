/*
 * Returns a new instance of one of four calendar control classes, typed as object. Each static
 * method creates exactly one class, and the private constructor means the type itself is never
 * instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using ASP;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    internal class FastObjectFactory_addons_calendar_usercontrols {
        
        /// <summary>
        /// The constructor is private and no member calls it, so only the static methods are
        /// reachable.
        /// </summary>
        private FastObjectFactory_addons_calendar_usercontrols() {
        }

        private static object Create_ASP_addons_calendar_usercontrols_calendarcontrol_ascx() {
            return new ASP.addons_calendar_usercontrols_calendarcontrol_ascx();
        }

        private static object Create_ASP_addons_calendar_usercontrols_calendarresources_ascx() {
            return new ASP.addons_calendar_usercontrols_calendarresources_ascx();
        }

        private static object Create_ASP_addons_calendar_usercontrols_calendartemplates_ascx() {
            return new ASP.addons_calendar_usercontrols_calendartemplates_ascx();
        }

        private static object Create_ASP_addons_calendar_usercontrols_sidepanel_ascx() {
            return new ASP.addons_calendar_usercontrols_sidepanel_ascx();
        }
    }
}
