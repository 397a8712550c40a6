/*
 * Declares the side panel user control, built on the SidePanel code-behind. During framework
 * initialization it adds a literal holding the panel's fixed HTML as a parsed child of itself.
 */
namespace ASP
{
	public class addons_calendar_usercontrols_sidepanel_ascx : global::EVBERA.Web.Calendar.UserControls.SidePanel
	{
		private static bool @__initialized;

        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public addons_calendar_usercontrols_sidepanel_ascx()
        {
			this.AppRelativeVirtualPath = "~/addons/calendar/UserControls/SidePanel.ascx";
            if ((global::ASP.addons_calendar_usercontrols_sidepanel_ascx.@__initialized == false))
            {
                global::ASP.addons_calendar_usercontrols_sidepanel_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.addons_calendar_usercontrols_sidepanel_ascx __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // PageTests checks that this text appears verbatim in the served page, compared with
            // SidePanel.ascx after its first closing %>.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n\n\n<div class=\"page-menu\">\n    \n    <div id=\"calendarSidePanelActions\"></div>\n    \n    <div id=\"calendarSidePanelContent\"></div>\n\n</div>\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the markup is added to this same instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
