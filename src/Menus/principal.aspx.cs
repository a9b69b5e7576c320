/*
 * Dashboard page whose two refresh buttons each rebind one grid from its data source, reloading
 * that panel on demand; page load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ValdeRen.Web.Menus
{
    public partial class principal : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btn_RefreshConcentrado_Click(object sender, EventArgs e)
        {
            gv_Concentrado.DataBind();
        }

        protected void btn_RefreshPorTipo_Click(object sender, EventArgs e)
        {
            gv_TicktesPorTipo.DataBind();
        }
    }
}
