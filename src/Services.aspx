<%@ Page MasterPageFile="~/Main.Master" Inherits="Services" Title="Services" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Services</h1></asp:Content>
