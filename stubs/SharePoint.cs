// Stand-in for SharePoint's web part base class: only what src/WebPartGeneral.cs uses.
namespace Microsoft.SharePoint { }
namespace Microsoft.SharePoint.Security { }
namespace Microsoft.SharePoint.WebControls { }

namespace Microsoft.SharePoint.WebPartPages
{
    using System.Web.UI;

    public class WebPart : System.Web.UI.WebControls.WebParts.WebPart
    {
        protected virtual void RenderWebPart(HtmlTextWriter output)
        {
        }

        protected override void Render(HtmlTextWriter output)
        {
            RenderWebPart(output);
        }
    }
}
