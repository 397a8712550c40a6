using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Studio.Controls.Common;

namespace EVBERA.Web.Mail.Controls
{
    /// <summary>
    /// Code-behind of the documents popup; client script fills the file list, the tree and empty-list slots stay empty here.
    /// </summary>
    public class DocumentsPopup : UserControl
    {
        protected PlaceHolder TreeHolder;
        protected PlaceHolder _phEmptyDocView;
        protected Container _documentUploader;

        /// <summary>
        /// URL of the loader image beside the control.
        /// </summary>
        protected string LoaderImgSrc
        {
            get { return ResolveUrl("loader.gif"); }
        }
    }
}
