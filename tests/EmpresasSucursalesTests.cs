/*
 * Runs the same list and form checks on empresas and sucursales, with each catalog's name and
 * columns passed in as parameters. Lista checks counts, paging, the parent-name column and
 * filtering. Formulario saves, rejects a duplicate, reopens by id and changes the parent. Each
 * starts from Sembrar's known rows.
 */
using Xunit;

namespace ValdeRen.Tests
{
    /// <summary>
    /// The catalogs whose records belong to another's: each empresa to a categoría, each
    /// sucursal to an empresa. Paging and the form's messages are covered by CategoriasTests.
    /// </summary>
    public class EmpresasSucursalesTests
    {
        // Categorías Norte and Sur; empresas Emp01..Emp11 and sucursales Suc01..Suc11, the odd
        // ones under Norte or Emp01, the even ones under Sur or Emp02.
        private static void Sembrar()
        {
            Base.Vaciar();
            Base.Ejecutar("INSERT INTO categorias (nombre) VALUES (@p0), (@p1)", "Norte", "Sur");
            for (var i = 1; i <= 11; i++)
            {
                // 2 - i % 2 gives 1 for odd i and 2 for even i; for example, i = 3 gives 1 and i =
                // 4 gives 2. After TRUNCATE these are the ids of Norte and Sur.
                Base.Ejecutar("INSERT INTO empresas (nombre, idCategoria) VALUES (@p0, @p1)", "Emp" + i.ToString("00"), 2 - i % 2);
            }
            for (var i = 1; i <= 11; i++)
            {
                // The same parity maps odd branches to Emp01 (id 1) and even ones to Emp02 (id 2).
                Base.Ejecutar("INSERT INTO sucursales (nombre, idEmpresa) VALUES (@p0, @p1)", "Suc" + i.ToString("00"), 2 - i % 2);
            }
        }

        private static async Task Lista(string pagina, string prefijo, string impar, string par)
        {
            Sembrar();
            var p = await Pagina.Abrir("Catalogos/" + pagina + ".aspx");
            // 11 rows give (11+9)/10 = 2 pages.
            Assert.Equal(("11", "11", "2"), p.Totales());
            // The expected cells from column 2 on are the row number, the name and the parent's
            // name.
            Func<int, string[]> fila = i => new[] { i.ToString(), prefijo + i.ToString("00"), i % 2 == 1 ? impar : par };
            Assert.Equal(Enumerable.Range(1, 10).Select(fila), p.Filas("gv_Datos").Select(f => f[2..]));
            p = await p.Enviar("btn_Siguiente");
            Assert.Equal(new[] { fila(11) }, p.Filas("gv_Datos").Select(f => f[2..]));
            // Only names ending 01, 10 and 11 contain "1", giving 3 filtered rows on one page.
            p = await p.Enviar("btn_Refresh", "", ("txt_Filtro", "1"));
            Assert.Equal(("11", "3", "1"), p.Totales());
            Assert.Equal(new[] { "01", "10", "11" }.Select(n => prefijo + n), p.Filas("gv_Datos").Select(f => f[3]));
        }

        private static async Task Formulario(string pagina, string tabla, string id, string lista, string padreId, string padres)
        {
            Sembrar();
            // Dropdown values are parent ids and option texts are names, so a name has to be
            // turned into its id before posting.
            var idPadre = new Func<string, string>(nombre =>
                Base.Ejecutar("SELECT " + padreId + " FROM " + padres + " WHERE nombre = @p0", nombre).ToString());
            var p = await Pagina.Abrir("Catalogos/" + pagina + "O.aspx");
            var primero = p.Opciones(lista)[0];
            var segundo = p.Opciones(lista)[1];
            // Posts the second option's id, so the stored parent differs from any default first
            // option.
            p = await p.Enviar("btn_Guardar", "", ("txt_Nombre", "Nueva"), (lista, idPadre(segundo)));
            Assert.Contains("DATOS GUARDADOS", p.Texto("lbl_Mensaje"));
            Assert.Equal(idPadre(segundo), Base.Ejecutar("SELECT " + padreId + " FROM " + tabla + " WHERE nombre = @p0", "Nueva").ToString());
            p = await p.Enviar("btn_Guardar", "", ("txt_Nombre", "Nueva"), (lista, idPadre(segundo)));
            Assert.Contains("NO SE PUDO GUARDAR, VERIFIQUE QUE NO EXISTA", p.Texto("lbl_Mensaje"));
            Assert.Equal("Nueva", p.Atributo("txt_Nombre", "value"));

            p = await Pagina.Abrir("Catalogos/" + pagina + "O.aspx?id=" + Base.Ejecutar("SELECT " + id + " FROM " + tabla + " WHERE nombre = @p0", "Nueva"));
            Assert.Equal("Nueva", p.Atributo("txt_Nombre", "value"));
            // When the form is reopened by id, the saved parent must be the selected option.
            Assert.Contains("*" + segundo, p.Opciones(lista));
            // Only the dropdown is changed; the name comes from the reloaded textbox value.
            p = await p.Enviar("btn_Guardar", "", (lista, idPadre(primero)));
            Assert.Contains("DATOS GUARDADOS", p.Texto("lbl_Mensaje"));

            p = await (await Pagina.Abrir("Catalogos/" + pagina + ".aspx")).Enviar("btn_Refresh", "", ("txt_Filtro", "Nueva"));
            // Columns from 3 on are the name and the parent's name, so this confirms the new
            // parent is shown in the list.
            Assert.Equal(new[] { new[] { "Nueva", primero } }, p.Filas("gv_Datos").Select(f => f[3..]));
        }

        [Fact]
        public Task Empresas_lista_con_su_categoria() => Lista("empresas", "Emp", "Norte", "Sur");

        [Fact]
        public Task Empresas_formulario_guarda_y_cambia_la_categoria() =>
            Formulario("empresas", "empresas", "idEmpresa", "ddl_Categorias", "idCategoria", "categorias");

        [Fact]
        public Task Sucursales_lista_con_su_empresa() => Lista("sucursales", "Suc", "Emp01", "Emp02");

        [Fact]
        public Task Sucursales_formulario_guarda_y_cambia_la_empresa() =>
            Formulario("sucursales", "sucursales", "idSucursal", "ddl_Empresas", "idEmpresa", "empresas");
    }
}
