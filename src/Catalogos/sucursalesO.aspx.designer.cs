namespace ValdeRen.Web.Catalogos {

    public partial class sucursalesO {

        protected global::System.Web.UI.UpdatePanel up_Mensaje;

        protected global::System.Web.UI.WebControls.Label lbl_Mensaje;

        protected global::System.Web.UI.UpdatePanel up_Info;

        protected global::System.Web.UI.WebControls.HiddenField hd_id;

        protected global::System.Web.UI.WebControls.HiddenField hd_idEstados;

        protected global::System.Web.UI.WebControls.DetailsView dv_Datos;

        protected global::System.Web.UI.WebControls.SqlDataSource MYSQL_Detalle;

        protected global::System.Web.UI.WebControls.LinkButton btn_Guardar;
    }
}
