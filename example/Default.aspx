<%@ Page Language="C#" %>
<%@ Register TagPrefix="wp" Namespace="WebPartLib" Assembly="WebPartLib" %>
<html>
<body>
<form runat="server">
<wp:WebPartGeneral runat="server" UserControlVirtualPath="~/Hello.ascx" />
</form>
</body>
</html>
