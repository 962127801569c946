<%@ Control Language="C#" %>
<p>Hello from the user control: 6 * 7 = <%= 6 * 7 %></p>
