<%@ Page Language="C#" %>
<%@ Register TagPrefix="wp" Namespace="WebPartLib" Assembly="WebPartLib" %>
<form runat="server"><wp:WebPartGeneral runat="server" UserControlVirtualPath="~/Broken.ascx" /></form>
