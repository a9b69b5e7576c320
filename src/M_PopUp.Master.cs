/*
 * Code-behind of the popup master page; it adds no server logic, as its Page_Load is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ValdeRen.Web
{
    public partial class M_PopUp : System.Web.UI.MasterPage
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
