<%@ Page Language="C#" %>
<%@ Register TagPrefix="wp" Namespace="WebPartLib" Assembly="WebPartLib" %>
<script runat="server">static bool disposed; void Page_Init() { P.Disposed += (s, e) => disposed = true; }</script>
<form runat="server">disposed=<%= disposed %><wp:WebPartGeneral ID="P" runat="server" /></form>
