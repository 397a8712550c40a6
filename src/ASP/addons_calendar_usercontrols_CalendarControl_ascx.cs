/*
 * Builds the calendar control's child tree and writes its HTML. FrameworkInitialize runs the base
 * setup and then __BuildControlTree. That method adds three children in a fixed order: a resources
 * control, a templates control, and a placeholder that is also stored in _sharingContainer. It
 * then hands rendering to __Render__control1. That renderer reads the children back by index and
 * follows them with five script tags and two empty div elements, so the order in which children
 * are added must match the indexes the renderer uses.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
	public class addons_calendar_usercontrols_calendarcontrol_ascx : global::EVBERA.Web.Calendar.UserControls.CalendarControl
	{
		/// <summary>
		/// Static, so it is shared by every instance; the first constructor call sets it to true
		/// and later calls leave it unchanged.
		/// </summary>
		private static bool @__initialized;

        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public addons_calendar_usercontrols_calendarcontrol_ascx()
        {
			// The app-relative path ties this instance to its markup file under the application
			// root.
			this.AppRelativeVirtualPath = "~/addons/calendar/UserControls/CalendarControl.ascx";
            if ((global::ASP.addons_calendar_usercontrols_calendarcontrol_ascx.@__initialized == false))
            {
                global::ASP.addons_calendar_usercontrols_calendarcontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile object is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.addons_calendar_usercontrols_calendarresources_ascx __BuildControl__control2()
        {
            global::ASP.addons_calendar_usercontrols_calendarresources_ascx @__ctrl;
            @__ctrl = new global::ASP.addons_calendar_usercontrols_calendarresources_ascx();
            // The nested control is initialized against this control's page before it is added as
            // a child.
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.addons_calendar_usercontrols_calendartemplates_ascx __BuildControl__control3()
        {
            global::ASP.addons_calendar_usercontrols_calendartemplates_ascx @__ctrl;
            @__ctrl = new global::ASP.addons_calendar_usercontrols_calendartemplates_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl_sharingContainer()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // The base-class field is assigned here, so code in CalendarControl can reach the
            // placeholder once the tree is built.
            this._sharingContainer = @__ctrl;
            @__ctrl.ID = "_sharingContainer";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.addons_calendar_usercontrols_calendarcontrol_ascx __ctrl)
        {
            // The order of the three AddParsedSubObject calls fixes Controls indexes 0, 1 and 2,
            // which __Render__control1 relies on.
            global::ASP.addons_calendar_usercontrols_calendarresources_ascx @__ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.addons_calendar_usercontrols_calendartemplates_ascx @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl4 = this.__BuildControl_sharingContainer();
            @__parser.AddParsedSubObject(@__ctrl4);
            // After this call the control's output is whatever the delegate writes, and
            // parameterContainer is this control.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Inserting or reordering a child in __BuildControlTree shifts these indexes and
            // renders the wrong control or throws ArgumentOutOfRangeException.
            parameterContainer.Controls[0].RenderControl(__w);
            @__w.Write("\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            @__w.Write("\r\n\r\n");
            parameterContainer.Controls[2].RenderControl(__w);
            @__w.Write("\r\n\r\n<script type=\"text/javascript\" src=\"");
            // ToAbsolute resolves "~" against the application root; for an application at /site
            // this writes /site/js/third-party/ical.js.
            @__w.Write(global::System.Web.VirtualPathUtility.ToAbsolute("~/js/third-party/ical.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script type=\"text/javascript\" src=\"");
            @__w.Write(global::System.Web.VirtualPathUtility.ToAbsolute("~/js/third-party/moment.min.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script type=\"text/javascript\" src=\"");
            @__w.Write(global::System.Web.VirtualPathUtility.ToAbsolute("~/js/third-party/moment-timezone.min.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script type=\"text/javascript\" src=\"");
            @__w.Write(global::System.Web.VirtualPathUtility.ToAbsolute("~/js/third-party/rrule.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script type=\"text/javascript\" src=\"");
            @__w.Write(global::System.Web.VirtualPathUtility.ToAbsolute("~/js/third-party/nlp.js"));
            // Two empty containers are written after the scripts; the second one starts hidden
            // with display: none.
            @__w.Write("\" type=\"text/javascript\"></script>\r\n\r\n<div id=\"evbera_calendar\"></div>\r\n");
            @__w.Write("<div id=\"evbera_event\" style=\"display: none;\"></div>");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, so the child controls exist before later page lifecycle
            // stages run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
