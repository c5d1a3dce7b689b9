<%@ Page MasterPageFile="~/Main.Master" Inherits="ContactUs" Title="Contact Us" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Contact Us</h1></asp:Content>
