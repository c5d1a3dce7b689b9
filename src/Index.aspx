<%@ Page MasterPageFile="~/Main.Master" Inherits="Index" Title="Home" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Home</h1></asp:Content>
