using System.Web.UI;

namespace EVBERA.Web.Studio.Controls.Common
{
    /// <summary>
    /// One element holding a header and then a body, each in an element of its own.
    /// </summary>
    public class Container : Control
    {
        public Control Header { get; set; }

        public Control Body { get; set; }

        protected override void CreateChildControls()
        {
            Controls.Add(Header);
            Controls.Add(Body);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"{0}\" class=\"container\"><div class=\"containerHeader\">", ClientID);
            Header.RenderControl(writer);
            writer.Write("</div><div class=\"containerBody\">");
            Body.RenderControl(writer);
            writer.Write("</div></div>");
        }
    }
}
