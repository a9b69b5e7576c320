<%@ Page Title="Dashboard" Language="C#" MasterPageFile="~/M_Principal.Master" AutoEventWireup="true" CodeBehind="principal.aspx.cs" Inherits="ValdeRen.Web.Menus.principal" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="up_ConcentradoTickets" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbl_Concentrado" runat="server" Text="Tickets por estatus" />
            <asp:LinkButton ID="btn_RefreshConcentrado" runat="server" OnClick="btn_RefreshConcentrado_Click">Refresh</asp:LinkButton>
            <asp:GridView ID="gv_Concentrado" runat="server" DataSourceID="MYSQL_Concentrado" />
            <asp:SqlDataSource ID="MYSQL_Concentrado" runat="server"
                ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                SelectCommand="SELECT estatus AS Estatus, COUNT(*) AS Tickets FROM tickets GROUP BY estatus ORDER BY estatus" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="up_ConcentradoTipos" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbl_ConcentradoPorTipo" runat="server" Text="Tickets por tipo" />
            <asp:LinkButton ID="btn_RefreshPorTipo" runat="server" OnClick="btn_RefreshPorTipo_Click">Refresh</asp:LinkButton>
            <asp:GridView ID="gv_TicktesPorTipo" runat="server" DataSourceID="MYSQL_ConcentradoPorTipo" />
            <asp:SqlDataSource ID="MYSQL_ConcentradoPorTipo" runat="server"
                ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                SelectCommand="SELECT tipo AS Tipo, COUNT(*) AS Tickets FROM tickets GROUP BY tipo ORDER BY tipo" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="up_Comentarios" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbl_Crear" runat="server" Text="Crear" />
            <asp:LinkButton ID="btn_RefreshComentarios" runat="server">Refresh</asp:LinkButton>
            <asp:DropDownList ID="ddl_Categorias" runat="server" DataSourceID="MYSQL_Categorias" DataTextField="nombre" DataValueField="idCategoria" />
            <asp:SqlDataSource ID="MYSQL_Categorias" runat="server"
                ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                SelectCommand="SELECT idCategoria, nombre FROM categorias ORDER BY nombre" />
            <asp:DropDownList ID="ddl_Empresas" runat="server" DataSourceID="MYSQL_Empresas" DataTextField="nombre" DataValueField="idEmpresa" />
            <asp:SqlDataSource ID="MYSQL_Empresas" runat="server"
                ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                SelectCommand="SELECT idEmpresa, nombre FROM empresas ORDER BY nombre" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
