<%@ Page MasterPageFile="~/Main.Master" Inherits="Portfolio" Title="Portfolio" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h1>Portfolio</h1></asp:Content>
