/*
 * Declares the calendar resources user control, which sets its app-relative path on every
 * construction and sets a static flag the first time any instance is built.
 */
namespace ASP
{
	public class addons_calendar_usercontrols_calendarresources_ascx : global::System.Web.UI.UserControl
	{
		private static bool @__initialized;

        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public addons_calendar_usercontrols_calendarresources_ascx()
        {
			this.AppRelativeVirtualPath = "~/addons/calendar/UserControls/CalendarResources.ascx";
            // The flag is static, so this branch runs only for the first instance in the process.
            if ((global::ASP.addons_calendar_usercontrols_calendarresources_ascx.@__initialized == false))
            {
                global::ASP.addons_calendar_usercontrols_calendarresources_ascx.@__initialized = true;
            }
        }
    }
}
