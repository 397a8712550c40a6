using System.Web.UI;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Calendar.UserControls
{
    /// <summary>
    /// Code-behind of the calendar control; nothing in this project fills the sharing slot.
    /// </summary>
    public class CalendarControl : UserControl
    {
        protected PlaceHolder _sharingContainer;
    }
}
