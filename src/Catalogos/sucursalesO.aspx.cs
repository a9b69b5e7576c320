/*
 * Web Forms page that creates or edits one branch record. On first load it copies the "id" query
 * value into a hidden field, and the details view switches to insert mode when it has no data row.
 * Saving builds a record from the name text box, that hidden id and the selected company. It
 * inserts when the id is "0" and updates otherwise, then shows the outcome in the message label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

//propias
using Open.Models.Entities;
using Open.Models.LBusiness;

namespace ValdeRen.Web.Catalogos {
    public partial class sucursalesO : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                obtenerDatos();
            }
        }

        protected void dv_Datos_DataBound(object sender, EventArgs e) {
            // A page count below 1 means the data source returned no row, so insert mode gives the
            // user empty fields to fill; the mode check avoids switching again.
            if (dv_Datos.PageCount < 1 && dv_Datos.CurrentMode != DetailsViewMode.Insert) {
                dv_Datos.ChangeMode(DetailsViewMode.Insert);
            }
        }

        protected void btn_Guardar_Click(object sender, EventArgs e) {
            try {
                guardarDatos();
            }catch (Exception) {
                // Also catches a failed short.Parse, such as an empty or non-numeric hidden id or
                // company value.
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i> ERROR AL GUARDAR DATOS";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        private void obtenerDatos() {
            try {
                if (Request.QueryString.Count > 0) {
                    if (Request.QueryString["id"] != null) {
                        hd_id.Value = Request.QueryString["id"];
                    }
                }
            }catch {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i> ERROR AL OBTENER DATOS";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        private void guardarDatos() {
            var handler = new HandlerSucursales();
            var sucursal = new sucursal(((TextBox)dv_Datos.FindControl("txt_Nombre")).Text, 
                                        short.Parse(hd_id.Value), 
                                        short.Parse(((DropDownList)dv_Datos.FindControl("ddl_Empresas")).SelectedItem.Value));

            var res = 0;
            // Only the exact text "0" counts as a new record; any other id goes to the update
            // call.
            if (hd_id.Value == "0") {
                res = handler.insSucursales(sucursal);
                // The name is cleared only after a successful insert; updates keep the typed text.
                if (res == 1) {
                    limpiarTxt();
                }
            }else {
                res = handler.modSucursales(sucursal);
            }

            // Only a result of exactly 1 counts as saved; any other value, such as 0, shows the
            // warning.
            if (res == 1) {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-save fa-fw' runat='server'></i> DATOS GUARDADOS";
                lbl_Mensaje.CssClass = "label label-success";
            }else {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-save fa-fw' runat='server'></i> NO SE PUDO GUARDAR, VERIFIQUE QUE NO EXISTA";
                lbl_Mensaje.CssClass = "label label-warning";
            }
        }

        private void limpiarTxt() {
            ((TextBox)dv_Datos.Rows[1].FindControl("txt_Nombre")).Text = string.Empty;
        }
    }
}
