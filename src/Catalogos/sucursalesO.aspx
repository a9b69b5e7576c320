<%@ Page Title="Sucursal" Language="C#" MasterPageFile="~/M_PopUp.Master" AutoEventWireup="true" CodeBehind="sucursalesO.aspx.cs" Inherits="ValdeRen.Web.Catalogos.sucursalesO" %>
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
            <asp:DetailsView ID="dv_Datos" runat="server" AutoGenerateRows="False" DefaultMode="Edit" DataKeyNames="idSucursal" DataSourceID="MYSQL_Detalle" OnDataBound="dv_Datos_DataBound">
                <Fields>
                    <asp:TemplateField HeaderText="Id">
                        <EditItemTemplate><%# Eval("idSucursal") %></EditItemTemplate>
                        <InsertItemTemplate>Nuevo</InsertItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Nombre">
                        <EditItemTemplate><asp:TextBox ID="txt_Nombre" runat="server" Text='<%# Eval("nombre") %>' /></EditItemTemplate>
                        <InsertItemTemplate><asp:TextBox ID="txt_Nombre" runat="server" /></InsertItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="Empresa">
                        <EditItemTemplate>
                            <asp:DropDownList ID="ddl_Empresas" runat="server" DataSourceID="MYSQL_Empresas" DataTextField="nombre" DataValueField="idEmpresa" SelectedValue='<%# Eval("idEmpresa") %>' />
                            <asp:SqlDataSource ID="MYSQL_Empresas" runat="server" ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                                SelectCommand="SELECT idEmpresa, nombre FROM empresas ORDER BY nombre" />
                        </EditItemTemplate>
                        <InsertItemTemplate>
                            <asp:DropDownList ID="ddl_Empresas" runat="server" DataSourceID="MYSQL_Empresas" DataTextField="nombre" DataValueField="idEmpresa" />
                            <asp:SqlDataSource ID="MYSQL_Empresas" runat="server" ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                                SelectCommand="SELECT idEmpresa, nombre FROM empresas ORDER BY nombre" />
                        </InsertItemTemplate>
                    </asp:TemplateField>
                </Fields>
            </asp:DetailsView>
            <asp:SqlDataSource ID="MYSQL_Detalle" runat="server"
                ConnectionString="<%$ ConnectionStrings:ValdeRen %>" ProviderName="<%$ ConnectionStrings:ValdeRen.ProviderName %>"
                SelectCommand="SELECT idSucursal, nombre, idEmpresa FROM sucursales WHERE idSucursal = @id">
                <SelectParameters>
                    <asp:ControlParameter Name="id" ControlID="hd_id" PropertyName="Value" />
                </SelectParameters>
            </asp:SqlDataSource>
            <asp:LinkButton ID="btn_Guardar" runat="server" OnClick="btn_Guardar_Click">Guardar</asp:LinkButton>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
