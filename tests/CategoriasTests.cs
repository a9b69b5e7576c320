/*
 * Exercises the categories list and form pages over HTTP against the shared test database. Each
 * test empties the tables with Base.Vaciar and seeds rows through Base. It then opens a page with
 * Pagina.Abrir and chains postbacks with Enviar. Each postback returns a new Pagina, and the next
 * step must read that one because it holds the fresh hidden fields.
 */
using Xunit;

namespace ValdeRen.Tests
{
    public class CategoriasTests
    {
        /// <summary>
        /// Column 2 must hold running row numbers and column 3 the names. For page "2", primero is
        /// 10, so rows read 11, 12. With no names given, the grid must have no data rows.
        /// </summary>
        private static void VerPagina(Pagina p, string pagina, params string[] nombres)
        {
            Assert.Equal(pagina, p.Texto("lbl_NumPagina"));
            var filas = p.Filas("gv_Datos");
            var primero = (int.Parse(pagina) - 1) * 10;
            Assert.Equal(nombres.Select((n, i) => (primero + i + 1).ToString()), filas.Select(f => f[2]));
            Assert.Equal(nombres, filas.Select(f => f[3]));
        }

        [Fact]
        public async Task Lista_cuenta_numera_pagina_filtra_y_abre_el_formulario()
        {
            Base.Vaciar();
            var nombres = Enumerable.Range(1, 12).Select(i => "Cat" + i.ToString("00")).ToArray();
            // Inserting in reverse makes the id order opposite to the name order. Rows 1 to 10
            // being Cat01 to Cat10, with Cat01 carrying the newest id, shows the list is ordered
            // by name.
            foreach (var nombre in nombres.Reverse())
            {
                Base.Ejecutar("INSERT INTO categorias (nombre) VALUES (@p0)", nombre);
            }

            var p = await Pagina.Abrir("Catalogos/categorias.aspx");
            // An empty filter matches every name, so there are 12 of 12 rows and (12+9)/10 = 2
            // pages.
            Assert.Equal(("12", "12", "2"), p.Totales());
            VerPagina(p, "1", nombres.Take(10).ToArray());
            Assert.Equal(Base.Ejecutar("SELECT idCategoria FROM categorias WHERE nombre = @p0", "Cat01").ToString(), p.Filas("gv_Datos")[0][0]);

            // Moving past either end keeps the page where it is, and Ultimo followed by Anterior
            // lands on page 1.
            p = await p.Enviar("btn_Siguiente");
            VerPagina(p, "2", "Cat11", "Cat12");
            p = await p.Enviar("btn_Siguiente");
            VerPagina(p, "2", "Cat11", "Cat12");
            p = await p.Enviar("btn_Primero");
            VerPagina(p, "1", nombres.Take(10).ToArray());
            p = await p.Enviar("btn_Anterior");
            VerPagina(p, "1", nombres.Take(10).ToArray());
            p = await p.Enviar("btn_Ultimo");
            p = await p.Enviar("btn_Anterior");
            VerPagina(p, "1", nombres.Take(10).ToArray());

            // Only Cat10, Cat11 and Cat12 contain "t1", giving 3 filtered rows on one page.
            p = await p.Enviar("btn_Refresh", "", ("txt_Filtro", "t1"));
            Assert.Equal(("12", "3", "1"), p.Totales());
            VerPagina(p, "1", "Cat10", "Cat11", "Cat12");
            p = await (await p.Enviar("btn_Refresh", "", ("txt_Filtro", "zz"))).Enviar("btn_Siguiente");
            Assert.Equal(("12", "0", "0"), p.Totales());
            VerPagina(p, "1");
            // With zero pages, Ultimo then Anterior leaves the page label at 0.
            p = await (await p.Enviar("btn_Ultimo")).Enviar("btn_Anterior");
            VerPagina(p, "0");
            p = await p.Enviar("btn_Limpiar");
            Assert.Equal(("", "12"), (p.Atributo("txt_Filtro", "value"), p.Texto("lbl_RegFiltrados")));
            VerPagina(p, "1", nombres.Take(10).ToArray());

            p = await p.Enviar("btn_Nuevo");
            Assert.Equal("categoriasO.aspx", p.Atributo("frm_Visor", "src"));
            Assert.Contains("openModal();", p.Html);
            // Select$1 picks the second row, counted from zero, so the form must open with that
            // row's id from column 0.
            p = await p.Enviar("gv_Datos", "Select$1");
            Assert.Equal("categoriasO.aspx?id=" + p.Filas("gv_Datos")[1][0], p.Atributo("frm_Visor", "src"));
        }

        [Fact]
        public async Task Formulario_inserta_rechaza_duplicado_edita_y_avisa_id_invalido()
        {
            Base.Vaciar();
            var p = await Pagina.Abrir("Catalogos/categoriasO.aspx");
            p = await p.Enviar("btn_Guardar", "", ("txt_Nombre", "Papelería"));
            Assert.Contains("DATOS GUARDADOS", p.Texto("lbl_Mensaje"));
            Assert.Equal("", p.Atributo("txt_Nombre", "value"));
            p = await p.Enviar("btn_Guardar", "", ("txt_Nombre", "Papelería"));
            Assert.Contains("NO SE PUDO GUARDAR, VERIFIQUE QUE NO EXISTA", p.Texto("lbl_Mensaje"));
            Assert.Equal("Papelería", p.Atributo("txt_Nombre", "value"));
            Assert.Equal(1L, Base.Ejecutar("SELECT COUNT(*) FROM categorias"));

            var id = Base.Ejecutar("SELECT idCategoria FROM categorias");
            p = await Pagina.Abrir("Catalogos/categoriasO.aspx?id=" + id);
            Assert.Equal("Papelería", p.Atributo("txt_Nombre", "value"));
            p = await p.Enviar("btn_Guardar", "", ("txt_Nombre", "Librería"));
            Assert.Contains("DATOS GUARDADOS", p.Texto("lbl_Mensaje"));
            Assert.Equal("Librería", Base.Ejecutar("SELECT nombre FROM categorias WHERE idCategoria = @p0", id));

            // A non-numeric id must make saving report an error.
            p = await Pagina.Abrir("Catalogos/categoriasO.aspx?id=x");
            p = await p.Enviar("btn_Guardar", "", ("txt_Nombre", "Otra"));
            Assert.Contains("ERROR AL GUARDAR DATOS", p.Texto("lbl_Mensaje"));
        }
    }
}
