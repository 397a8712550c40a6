/*
 * Offers a static method that returns a new documents popup control through its parameterless
 * constructor.
 */
namespace __ASP
{
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;

    internal class FastObjectFactory_addons_mail_controls_documentspopup
    {
        /// <summary>
        /// Private, so the class itself is never instantiated.
        /// </summary>
        private FastObjectFactory_addons_mail_controls_documentspopup()
        {
        }

        /// <summary>
        /// Each call returns a new instance.
        /// </summary>
        private static object Create_ASP_addons_mail_controls_documentspopup_documentspopup_ascx()
        {
            return new global::ASP.addons_mail_controls_documentspopup_documentspopup_ascx();
        }
    }
}
