<%@ Page Title="Empresas" Language="C#" MasterPageFile="~/M_Principal.Master" AutoEventWireup="true" CodeBehind="empresas.aspx.cs" Inherits="ValdeRen.Web.Catalogos.empresas" EnableEventValidation="false" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdateProgress ID="up_Progress" runat="server" AssociatedUpdatePanelID="up_Datos">
        <ProgressTemplate>Cargando...</ProgressTemplate>
    </asp:UpdateProgress>
    <asp:UpdatePanel ID="up_Datos" runat="server">
        <ContentTemplate>
            <h2>Empresas</h2>
            <asp:Label ID="lbl_Mensaje" runat="server" />
            <asp:HiddenField ID="hd_todos" runat="server" />
            <p>Registros: <asp:Label ID="lbl_RegFiltrados" runat="server" /> de <asp:Label ID="lbl_TotalReg" runat="server" />
                <asp:LinkButton ID="btn_Nuevo" runat="server" OnClick="btn_Nuevo_Click">Nuevo</asp:LinkButton>
                <asp:LinkButton ID="btn_Refresh" runat="server" OnClick="btn_Refresh_Click">Refresh</asp:LinkButton>
            </p>
            <asp:Panel ID="pan_General" runat="server">
                <asp:LinkButton ID="btn_Limpiar" runat="server" OnClick="btn_Limpiar_Click">Limpiar</asp:LinkButton>
                <i id="i_Editar" runat="server" class="fa fa-search"></i>
                <asp:TextBox ID="txt_Filtro" runat="server" />
                <asp:GridView ID="gv_Datos" runat="server" AutoGenerateColumns="False" DataKeyNames="idEmpresa" DataSourceID="MYSQL_Datos"
                    OnDataBound="gv_Datos_DataBound" OnRowCreated="gv_Datos_RowCreated" OnSelectedIndexChanged="gv_Datos_SelectedIndexChanged">
                    <Columns>
                        <asp:BoundField DataField="idEmpresa" HeaderStyle-CssClass="oculto" />
                        <asp:TemplateField><ItemTemplate>&#9998;</ItemTemplate></asp:TemplateField>
                        <asp:TemplateField HeaderText="No." />
                        <asp:BoundField DataField="nombre" HeaderText="Nombre" />
                        <asp:BoundField DataField="categoria" HeaderText="Categoría" />
                    </Columns>
                </asp:GridView>
                <asp:SqlDataSource ID="MYSQL_Datos" runat="server" CancelSelectOnNullParameter="false"
                    ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                    SelectCommand="SELECT idEmpresa, nombre, categoria FROM (SELECT e.idEmpresa, e.nombre, c.nombre AS categoria, ROW_NUMBER() OVER (ORDER BY e.nombre) AS fila FROM empresas e JOIN categorias c ON c.idCategoria = e.idCategoria WHERE e.nombre LIKE CONCAT('%', @filtro, '%')) t WHERE fila > (@pagina - 1) * 10 AND fila <= @pagina * 10 ORDER BY fila">
                    <SelectParameters>
                        <asp:ControlParameter Name="filtro" ControlID="txt_Filtro" PropertyName="Text" ConvertEmptyStringToNull="false" />
                        <asp:ControlParameter Name="pagina" ControlID="lbl_NumPagina" PropertyName="Text" Type="Int32" />
                    </SelectParameters>
                </asp:SqlDataSource>
                <asp:LinkButton ID="btn_Primero" runat="server" OnClick="btn_Primero_Click">Primero</asp:LinkButton>
                <asp:LinkButton ID="btn_Anterior" runat="server" OnClick="btn_Anterior_Click">Anterior</asp:LinkButton>
                Página <asp:Label ID="lbl_NumPagina" runat="server" Text="1" /> de <asp:Label ID="lbl_TotalPaginas" runat="server" />
                <asp:LinkButton ID="btn_Siguiente" runat="server" OnClick="btn_Siguiente_Click">Siguiente</asp:LinkButton>
                <asp:LinkButton ID="btn_Ultimo" runat="server" OnClick="btn_Ultimo_Click">Último</asp:LinkButton>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="up_Modal" runat="server">
        <ContentTemplate>
            <div id="modal">
                <a href="#" onclick="closeModal(); return false;">Cerrar</a>
                <div id="loadImg"><asp:Image ID="img_Loading" runat="server" ImageUrl="~/Images/loading.svg" AlternateText="Cargando..." /></div>
                <iframe id="frm_Visor" runat="server"></iframe>
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
