/*
 * Defines a documents popup user control by building its child control tree in code instead of
 * from parsed markup. FrameworkInitialize adds one Container as the control's only child. The
 * Container's header writes the attach-from-documents caption. Its body holds the TreeHolder and
 * _phEmptyDocView placeholders and surrounds them with a table, a file list, an attach-as-links
 * checkbox and the attach and cancel buttons. The body's render method finds the two placeholders
 * by child index, so their build order and the indexes it reads must stay in step.
 */
namespace ASP
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using EVBERA.Web.Mail.Controls;
    using EVBERA.Web.Mail.Resources;
    using EVBERA.Web.Studio.Controls.Common;

    public class addons_mail_controls_documentspopup_documentspopup_ascx : DocumentsPopup
    {
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it and later
        /// calls leave it set.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// An explicit cast, so a profile of any other type throws InvalidCastException here
        /// instead of returning null.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The header's text comes from a render delegate rather than child controls, so the
        /// placeholder has nothing in its Controls collection.
        /// </summary>
        [DebuggerNonUserCode()]
        private PlaceHolder __BuildControl__control2()
        {
            PlaceHolder @__ctrl = new PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control2));
            return @__ctrl;
        }

        private void __Render__control2(HtmlTextWriter __w, Control parameterContainer)
        {
            __w.Write(global::Resources.UserControlsCommonResource.AttachFromDocuments);
        }

        /// <summary>
        /// The same placeholder is stored in the TreeHolder member and returned for adding to the
        /// tree, so content put into the member ends up in the rendered output.
        /// </summary>
        [DebuggerNonUserCode()]
        private PlaceHolder __BuildControlTreeHolder()
        {
            PlaceHolder @__ctrl = new PlaceHolder();
            this.TreeHolder = @__ctrl;
            @__ctrl.ID = "TreeHolder";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private PlaceHolder __BuildControl_phEmptyDocView()
        {
            PlaceHolder @__ctrl = new PlaceHolder();
            this._phEmptyDocView = @__ctrl;
            @__ctrl.ID = "_phEmptyDocView";
            return @__ctrl;
        }

        /// <summary>
        /// TreeHolder is added first and _phEmptyDocView second, giving them indexes 0 and 1 in
        /// Controls, which __Render__control3 relies on.
        /// </summary>
        [DebuggerNonUserCode()]
        private PlaceHolder __BuildControl__control3()
        {
            PlaceHolder @__ctrl = new PlaceHolder();
            PlaceHolder @__ctrl1 = this.__BuildControlTreeHolder();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            PlaceHolder @__ctrl2 = this.__BuildControl_phEmptyDocView();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Once a render delegate is set, the children render only where the delegate calls
            // RenderControl on them, not by default.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control3));
            return @__ctrl;
        }

        private void __Render__control3(HtmlTextWriter __w, Control parameterContainer)
        {
            __w.Write(@"
            <table>
                <tbody>
                    <tr>
                        <td style=""vertical-align: top; max-width: 223px;"">
                            ");
            // Index 0 is TreeHolder, placed in the narrow left cell of the table.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(@"
                        </td>
                        <td style=""width:10px; border-left: solid 1px #D1D1D1;"" />
                        <td style=""max-width: 380px; width: 416px;"">
                            <div class=""fileContainer"">
                                <img class=""loader"" src=""");
            __w.Write(this.LoaderImgSrc);
            __w.Write(@"""/>
                                <div id=""errorOpenFolder"" style=""display: none;""></div>
                                <div id=""emptyFileList"" class=""display-none"">
                                    ");
            // Index 1 is _phEmptyDocView, placed in the emptyFileList div, which starts hidden by
            // the display-none class.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(@"
                                </div>
                                <div id=""filesViewContainer"" class=""webkit-scrollbar"">
                                    <ul class='fileList'>
                                    </ul>
                                </div>
                            </div>
                        </td>
                    </tr>
                </tbody>
            </table>
            <div style=""padding-top: 20px;"">
                <label for=""attachFilesAsLinksSelector"" class=""checkbox"">
                    <input id=""attachFilesAsLinksSelector"" type=""checkbox"" checked=""checked""/>
                    ");
            __w.Write(MailResource.AttachFilesAsLinksLabel);
            // The attach button starts with the disable class, and both buttons use type button so
            // clicking them does not submit a form.
            __w.Write(@"
                </label>
            </div>
            <div class=""buttonContainer"" style=""padding-top: 20px"">
                <button id=""attach_btn"" class=""button middle blue disable"" type=""button"">");
            __w.Write(global::Resources.UserControlsCommonResource.AttachFiles);
            __w.Write(@"</button>
                <span class=""splitter-buttons""></span>
                <button id=""cancel_btn"" class=""button middle gray"" type=""button"">");
            __w.Write(global::Resources.UserControlsCommonResource.CancelButton);
            __w.Write(@"</button>
            </div>
        ");
        }

        /// <summary>
        /// Header and Body get separate placeholders, so the caption and the popup content render
        /// independently.
        /// </summary>
        [DebuggerNonUserCode()]
        private Container __BuildControl_documentUploader()
        {
            Container @__ctrl = new Container();
            this._documentUploader = @__ctrl;
            @__ctrl.ID = "_documentUploader";
            PlaceHolder @__ctrl1 = this.__BuildControl__control2();
            @__ctrl.Header = @__ctrl1;
            PlaceHolder @__ctrl2 = this.__BuildControl__control3();
            @__ctrl.Body = @__ctrl2;
            return @__ctrl;
        }

        /// <summary>
        /// Only the container is added, so all other markup renders inside it.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(addons_mail_controls_documentspopup_documentspopup_ascx __ctrl)
        {
            Container @__ctrl1 = this.__BuildControl_documentUploader();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// The base initialization runs before the tree is built and attached to this control.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        [DebuggerNonUserCode()]
        public addons_mail_controls_documentspopup_documentspopup_ascx()
        {
            this.AppRelativeVirtualPath = "~/addons/mail/Controls/DocumentsPopup/DocumentsPopup.ascx";
            if ((global::ASP.addons_mail_controls_documentspopup_documentspopup_ascx.__initialized == false))
            {
                global::ASP.addons_mail_controls_documentspopup_documentspopup_ascx.__initialized = true;
            }
        }
    }
}
