/*
 * Hosts a user control in a SharePoint web part, loaded from a personalizable virtual path.
 * CreateChildControls loads the control once with Page.LoadControl and puts it first in Controls.
 * Rendering calls EnsureChildControls, so the load can happen during render. Exceptions thrown
 * there are caught and their message is stored, then written after the child output.
 */
namespace WebPartLib
{
    using System;
    using System.Web;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Web.UI;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Serialization;
    using Microsoft.SharePoint;
    using Microsoft.SharePoint.Security;
    using Microsoft.SharePoint.WebControls;
    using Microsoft.SharePoint.WebPartPages;

    public class WebPartGeneral : Microsoft.SharePoint.WebPartPages.WebPart
    {
        Control _childControl = null;
        string _userControlVirtualPath = string.Empty;
        /// <summary>
        /// Holds the HTML text of a caught render exception; nothing shown clears it, so it is
        /// written on every later render of this instance.
        /// </summary>
        string _errMessage = string.Empty;

        public WebPartGeneral()
        {
        }

        [Personalizable]
        [Category("Miscellaneous")]
        [DefaultValue("")]
        [WebBrowsable(true)]
        [WebDisplayName("User Control Virtual Path")]
        [WebDescription("User Control Virtual Path")]
        public string UserControlVirtualPath
        {
            get { return _userControlVirtualPath; }
            set { _userControlVirtualPath = value; }
        }
        protected override void RenderWebPart(HtmlTextWriter output)
        {
            // With an empty path the child is neither loaded nor rendered, so only a stored error
            // message, if any, is written.
            if (_userControlVirtualPath != string.Empty || !_userControlVirtualPath.Equals(""))
                RenderChildren(output);
            if (_errMessage != string.Empty) output.Write(_errMessage);
        }

        protected override void RenderChildren(HtmlTextWriter output)
        {
            try
            {
                EnsureChildControls();
                if (_childControl != null)
                    _childControl.RenderControl(output);
            }
            catch (Exception ex)
            {
                // The exception is stored instead of rethrown, so the page still renders and
                // RenderWebPart writes this message right after.
                _errMessage = string.Format("Exception Message (RenderWebPart) = {0}<br />", ex.Message);
            }
        }
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            if (_userControlVirtualPath != string.Empty)
            {
                // Stops a second load and a duplicate child if CreateChildControls runs again.
                if (_childControl != null) return;

                _childControl = Page.LoadControl(_userControlVirtualPath);

                if (_childControl != null)
                    Controls.AddAt(0, _childControl);
            }
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
