/*
 * Empty ASP.NET user control code-behind that adds nothing to the inherited UserControl behavior.
 */
using System.Web.UI;

namespace EVBERA.Web.Calendar.UserControls
{
    public class SidePanel : UserControl
    {
    }
}
