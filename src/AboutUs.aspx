<%@ Page MasterPageFile="~/Main.Master" Inherits="AboutUs" Title="About Us" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>About Us</h1></asp:Content>
