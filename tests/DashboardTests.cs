/*
 * Seeds tickets, two categories and one company, then checks the dashboard's two ticket summaries,
 * its two catalog dropdowns and its menu links.
 */
using Xunit;

namespace ValdeRen.Tests
{
    public class DashboardTests
    {
        [Fact]
        public async Task Dashboard_cuenta_tickets_lista_catalogos_y_enlaza_el_menu()
        {
            Base.Vaciar();
            // By estatus these give Abierto 2 and Cerrado 1; by tipo they give Consulta 1 and
            // Falla 2.
            foreach (var (estatus, tipo) in new[] { ("Abierto", "Falla"), ("Abierto", "Consulta"), ("Cerrado", "Falla") })
            {
                Base.Ejecutar("INSERT INTO tickets (estatus, tipo) VALUES (@p0, @p1)", estatus, tipo);
            }
            Base.Ejecutar("INSERT INTO categorias (nombre) VALUES (@p0), (@p1)", "Oficina", "Hogar");
            // The literal idCategoria 1 depends on Vaciar's TRUNCATE resetting the auto-increment,
            // so Oficina gets id 1.
            Base.Ejecutar("INSERT INTO empresas (nombre, idCategoria) VALUES (@p0, 1)", "Acme");

            var p = await Pagina.Abrir("Menus/principal.aspx");
            Assert.Equal(new[] { new[] { "Abierto", "2" }, new[] { "Cerrado", "1" } }, p.Filas("gv_Concentrado"));
            Assert.Equal(new[] { new[] { "Consulta", "1" }, new[] { "Falla", "2" } }, p.Filas("gv_TicktesPorTipo"));
            // Hogar before Oficina, against insert order, means the options come out sorted by
            // name.
            Assert.Equal(new[] { "Hogar", "Oficina" }, p.Opciones("ddl_Categorias"));
            Assert.Equal(new[] { "Acme" }, p.Opciones("ddl_Empresas"));
            Assert.Equal("/Menus/principal.aspx", p.Destino("M_Dashboard"));
            Assert.Equal("/Catalogos/categorias.aspx", p.Destino("cat_categorias"));
            Assert.Equal("/Catalogos/empresas.aspx", p.Destino("cat_empresas"));
            Assert.Equal("/Catalogos/sucursales.aspx", p.Destino("cat_sucursales"));

            // Each Refresh requeries only its own summary; the other keeps what it showed.
            Base.Ejecutar("INSERT INTO tickets (estatus, tipo) VALUES (@p0, @p1)", "Cerrado", "Consulta");
            // The new Cerrado/Consulta ticket raises Cerrado to 2 here, while the per-type grid
            // still shows Consulta 1 until its own refresh.
            p = await p.Enviar("btn_RefreshConcentrado");
            Assert.Equal(new[] { new[] { "Abierto", "2" }, new[] { "Cerrado", "2" } }, p.Filas("gv_Concentrado"));
            Assert.Equal(new[] { new[] { "Consulta", "1" }, new[] { "Falla", "2" } }, p.Filas("gv_TicktesPorTipo"));
            p = await p.Enviar("btn_RefreshPorTipo");
            Assert.Equal(new[] { new[] { "Consulta", "2" }, new[] { "Falla", "2" } }, p.Filas("gv_TicktesPorTipo"));
        }
    }
}
