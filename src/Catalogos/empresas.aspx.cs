/*
 * Lists companies in a paged grid filtered by text and opens a chosen company, or an empty form,
 * in a modal iframe. The current page and the page total are held only as text in lbl_NumPagina
 * and lbl_TotalPaginas. The paging buttons change those labels, and obtenerTotalDatos resets them.
 * HandlerEmpresas supplies the page, filtered and overall counts for the filter text.
 * Double-clicking a row loads empresasO.aspx with the row's key into the iframe and opens the
 * modal.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Open.Models.Entities;
using Open.Models.LBusiness;

namespace ValdeRen.Web.Catalogos
{
    public partial class empresas : System.Web.UI.Page
    {
        /// <summary>
        /// Clearing lbl_Mensaje on each request means a message shows for one response only; totals
        /// load only when the request is not a postback.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            txt_Filtro.Focus();
            lbl_Mensaje.Text = string.Empty;
            if (!IsPostBack)
            {
                inicializar();
            }
        }

        protected void btn_Primero_Click(object sender, EventArgs e)
        {
            lbl_NumPagina.Text = "1";
        }

        protected void btn_Anterior_Click(object sender, EventArgs e)
        {
            var numPag = Int16.Parse(lbl_NumPagina.Text);

            // Page 1 is the lower bound, so Previous does nothing there, nor on the page 0 that
            // Last shows when the filter leaves no page.
            if (numPag > 1)
            {
                numPag = (Int16)(numPag - 1);
                lbl_NumPagina.Text = numPag.ToString();
            }
        }

        protected void btn_Siguiente_Click(object sender, EventArgs e)
        {
            var numPag = Int16.Parse(lbl_NumPagina.Text);
            
            // The page stops at lbl_TotalPaginas, and stays at 1 when the filter leaves no page.
            if (numPag < Int16.Parse(lbl_TotalPaginas.Text))
            {
                numPag = (Int16)(numPag + 1);
                lbl_NumPagina.Text = numPag.ToString();
            }
        }

        /// <summary>
        /// With 4 pages the label becomes "4"; when the filter leaves no page it becomes "0".
        /// </summary>
        protected void btn_Ultimo_Click(object sender, EventArgs e)
        {
            lbl_NumPagina.Text = lbl_TotalPaginas.Text;
        }

        protected void btn_Nuevo_Click(object sender, EventArgs e)
        {
            try
            {                
                // The URL carries no id, so empresasO.aspx has no query value to copy into its
                // hidden id field.
                frm_Visor.Attributes["src"] = "empresasO.aspx";
                frm_Visor.Attributes["onload"] = "document.getElementById('loadImg').style.display='none';";
                // The "Pop" key plus the page type identifies the startup script, so openModal is
                // registered once per response and runs in the browser after it loads. loadImg is
                // hidden by the iframe's own onload.
                ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "openModal();", true);
            }
            catch
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i>ERROR AL SELECCIONAR";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        protected void btn_Refresh_Click(object sender, EventArgs e)
        {
            gv_Datos.DataBind();
            inicializar();
        }

        protected void gv_Datos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {                
                int valor;
                // A data key that does not parse as an int throws into the catch, which shows the
                // error label and leaves the modal closed.
                valor = int.Parse(gv_Datos.DataKeys[gv_Datos.SelectedIndex].Value.ToString());
                frm_Visor.Attributes["src"] = "empresasO.aspx?id=" + valor.ToString();
                frm_Visor.Attributes["onload"] = "document.getElementById('loadImg').style.display='none';";
                ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "openModal();", true);

            }
            catch
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i>ERROR AL SELECCIONAR";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        protected void gv_Datos_DataBound(object sender, EventArgs e)
        {
            try
            {
                int x = 0;

                for (int i = 0; i < gv_Datos.Rows.Count; i++)
                {
                    // Ten rows per page are assumed: on page 2, row i = 4 is numbered 2*10 - 10 +
                    // 5 = 15. The third cell shows that number in place of its bound text.
                    x = (((Int32.Parse(lbl_NumPagina.Text)) * 10) - 10) + (i + 1);
                    gv_Datos.Rows[i].Cells[2].Text = x.ToString();
                }
            }
            catch
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i>ERROR AL ASIGNAR CONTEO";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }

        protected void gv_Datos_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The first cell is still rendered but hidden with display:none.
                e.Row.Cells[0].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.ToolTip = "Click para ingresar a edicción";
                e.Row.Attributes["onmouseover"] = "this.style.cursor='pointer'";
                // GetPostBackClientHyperlink builds a postback for the grid with the argument
                // "Select$" and the row index. Handling it selects the row and fires
                // gv_Datos_SelectedIndexChanged.
                e.Row.Attributes["ondblclick"] = ClientScript.GetPostBackClientHyperlink(gv_Datos, "Select$" + e.Row.RowIndex);
            }
        }

        protected void btn_Limpiar_Click(object sender, EventArgs e)
        {
            limpiarTextbox();
        }

        private void inicializar()
        {
            obtenerTotalDatos();
        }

        private void limpiarTextbox()
        {
            // The recount runs with the now empty filter text and puts the page back at "1".
            txt_Filtro.Text = string.Empty;
            obtenerTotalDatos();
        }

        private void obtenerTotalDatos()
        {
            try
            {
                var handler = new HandlerEmpresas();
                var Params = new empresa(txt_Filtro.Text);

                Params = handler.obtEmpresasT(Params);

                // Page 1 is restored because the fresh totals may be smaller. If anything above
                // throws, the labels keep their old text and the error label is set.
                lbl_NumPagina.Text = "1";
                lbl_TotalPaginas.Text = Params.IPaginasTotales.ToString();
                lbl_RegFiltrados.Text = Params.IFiltrosTotales.ToString();
                lbl_TotalReg.Text = Params.IResgristrosTotales.ToString();
            }
            catch
            {
                lbl_Mensaje.Text = "<i id='I1' class='fa fa-times fa-fw' runat='server'></i> ERROR AL OBTENER TOTAL DATOS";
                lbl_Mensaje.CssClass = "label label-danger";
            }
        }
    }
}
