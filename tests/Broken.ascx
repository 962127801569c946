<%@ Control Language="C#" %>
<p>before <%= ((string)null).Length %></p>
