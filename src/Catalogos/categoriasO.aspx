<%@ Page Title="Categoría" Language="C#" MasterPageFile="~/M_PopUp.Master" AutoEventWireup="true" CodeBehind="categoriasO.aspx.cs" Inherits="ValdeRen.Web.Catalogos.categoriasO" %>
<asp:Content ContentPlaceHolderID="PopupContent" runat="server">
    <asp:UpdatePanel ID="up_Mensaje" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbl_Mensaje" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:UpdatePanel ID="up_Info" runat="server">
        <ContentTemplate>
            <asp:HiddenField ID="hd_id" runat="server" Value="0" />
            <asp:HiddenField ID="hd_idEstados" runat="server" />
            <asp:DetailsView ID="dv_Datos" runat="server" AutoGenerateRows="False" DefaultMode="Edit" DataKeyNames="idCategoria" DataSourceID="MYSQL_Detalle" OnDataBound="dv_Datos_DataBound">
                <Fields>
                    <asp:TemplateField HeaderText="Id">
                        <EditItemTemplate><%# Eval("idCategoria") %></EditItemTemplate>
                        <InsertItemTemplate>Nuevo</InsertItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Nombre">
                        <EditItemTemplate><asp:TextBox ID="txt_Nombre" runat="server" Text='<%# Eval("nombre") %>' /></EditItemTemplate>
                        <InsertItemTemplate><asp:TextBox ID="txt_Nombre" runat="server" /></InsertItemTemplate>
                    </asp:TemplateField>
                </Fields>
            </asp:DetailsView>
            <asp:SqlDataSource ID="MYSQL_Detalle" runat="server"
                ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                SelectCommand="SELECT idCategoria, nombre FROM categorias WHERE idCategoria = @id">
                <SelectParameters>
                    <asp:ControlParameter Name="id" ControlID="hd_id" PropertyName="Value" />
                </SelectParameters>
            </asp:SqlDataSource>
            <asp:LinkButton ID="btn_Guardar" runat="server" OnClick="btn_Guardar_Click">Guardar</asp:LinkButton>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
