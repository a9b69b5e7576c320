using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Open.Models.Entities;
using Open.Models.LBusiness;

namespace ValdeRen.Web.Catalogos
{
    public partial class categoriasO : System.Web.UI.Page
    {
        /// <summary>
        /// The id from the query string is copied only on the first request, so later postbacks
        /// keep the value held in hd_id.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                obtenerDatos();
            }
        }

        protected void dv_Datos_DataBound(object sender, EventArgs e)
        {
            // With no record bound, for example no id or an id with no match, the form switches to
            // insert mode once so a new record can be typed; ChangeMode rebinds, so an insert-mode
            // form is left as it is.
            if (dv_Datos.PageCount < 1 && dv_Datos.CurrentMode != DetailsViewMode.Insert)
            {
                dv_Datos.ChangeMode(DetailsViewMode.Insert);
            }
        }

        protected void btn_Guardar_Click(object sender, EventArgs e)
        {
            try
            {
                guardarDatos();
            }
            catch (Exception)
            {
                // Any failure while saving, including an id that does not parse, ends here and
                // shows only a generic error label.
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i> ERROR AL GUARDAR DATOS";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        private void obtenerDatos()
        {
            try
            {
                // Without an id parameter hd_id keeps the value set in the markup; guardarDatos
                // treats "0" as a new record.
                if (Request.QueryString.Count > 0)
                {
                    if (Request.QueryString["id"] != null)
                    {
                        hd_id.Value = Request.QueryString["id"];
                    }
                }
            }
            catch
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i> ERROR AL OBTENER DATOS";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        private void guardarDatos()
        {
            var handler = new HandlerCategorias();
            // The id must parse as Int16, so values above 32767 throw and reach the catch in
            // btn_Guardar_Click.
            var info = new categoria(((TextBox)dv_Datos.FindControl("txt_Nombre")).Text, Int16.Parse(hd_id.Value));
            var afect = 0;

            // An id of "0" means insert; any other id updates that record.
            if (hd_id.Value == "0")
            {
                afect = handler.insCategorias(info);
                // The name is cleared only after a saved insert, so the form is ready for another
                // entry while an edit or a rejected name keeps its text.
                if (afect == 1)
                {
                    limpiarTxt();
                }
            }
            else
            {
                afect = handler.modCategorias(info);
            }

            // Success means exactly one affected row; zero, for example a duplicate rejected by
            // the handler, shows the warning instead.
            if (afect == 1)
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-save fa-fw' runat='server'></i> DATOS GUARDADOS";
                lbl_Mensaje.CssClass = "label label-success";
            }
            else
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-save fa-fw' runat='server'></i> NO SE PUDO GUARDAR, VERIFIQUE QUE NO EXISTA";
                lbl_Mensaje.CssClass = "label label-warning";
            }
        }

        private void limpiarTxt()
        {
            ((TextBox)dv_Datos.Rows[1].FindControl("txt_Nombre")).Text = string.Empty;
        }
    }
}
