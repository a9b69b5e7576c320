using System.Net;
using System.Text.RegularExpressions;
using MySqlConnector;
using Xunit;

// The tests share one database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValdeRen.Tests
{
    /// <summary>
    /// A page of the site that ./run.sh test serves (VALDEREN_URL), read and posted back as a
    /// browser does. Controls are named by their ID; the page's HTML gives their client names.
    /// </summary>
    public class Pagina
    {
        private static readonly Uri raiz = new Uri(Environment.GetEnvironmentVariable("VALDEREN_URL") ?? "http://127.0.0.1:8081/");
        // Mono compiles each page at its first request, which takes many seconds.
        private static readonly HttpClient cliente = new HttpClient { BaseAddress = raiz, Timeout = TimeSpan.FromMinutes(5) };

        public string Ruta { get; private set; }
        public string Html { get; private set; }

        public static async Task<Pagina> Abrir(string ruta)
        {
            return new Pagina { Ruta = ruta, Html = await cliente.GetStringAsync(ruta) };
        }

        /// <summary>
        /// Posts the form with its inputs and selected options, the values given by control ID,
        /// and the control that raises the postback in __EVENTTARGET.
        /// </summary>
        public async Task<Pagina> Enviar(string control, string argumento = "", params (string id, string valor)[] valores)
        {
            var campos = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input [^>]*name=\"([^\"]+)\"[^>]*>"))
            {
                var valor = Regex.Match(m.Value, "value=\"([^\"]*)\"");
                campos[m.Groups[1].Value] = WebUtility.HtmlDecode(valor.Groups[1].Value);
            }
            foreach (Match m in Regex.Matches(Html, "<select name=\"([^\"]+)\".*?</select>", RegexOptions.Singleline))
            {
                var opcion = Regex.Match(m.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                campos[m.Groups[1].Value] = (opcion.Success ? opcion : Regex.Match(m.Value, "value=\"([^\"]*)\"")).Groups[1].Value;
            }
            foreach (var (id, valor) in valores)
            {
                campos[campos.Keys.Single(k => k.EndsWith("$" + id))] = valor;
            }
            campos["__EVENTTARGET"] = Regex.Match(Html, @"__doPostBack\(&#39;([^&]*\$" + control + ")&#39;").Groups[1].Value;
            campos["__EVENTARGUMENT"] = argumento;
            var respuesta = await cliente.PostAsync(Ruta, new FormUrlEncodedContent(campos));
            respuesta.EnsureSuccessStatusCode();
            return new Pagina { Ruta = Ruta, Html = await respuesta.Content.ReadAsStringAsync() };
        }

        private string Etiqueta(string id)
        {
            return Regex.Match(Html, "<[a-z]+ [^>]*id=\"[^\"]*_" + id + "\"[^>]*>").Value;
        }

        /// <summary>A label's text, without the tags inside it.</summary>
        public string Texto(string id)
        {
            var texto = Regex.Match(Html, "<span id=\"[^\"]*_" + id + "\"[^>]*>(.*?)</span>").Groups[1].Value;
            return WebUtility.HtmlDecode(Regex.Replace(texto, "<[^>]*>", "")).Trim();
        }

        /// <summary>A list page's counts: all records, those the filter keeps, and its pages.</summary>
        public (string, string, string) Totales()
        {
            return (Texto("lbl_TotalReg"), Texto("lbl_RegFiltrados"), Texto("lbl_TotalPaginas"));
        }

        public string Atributo(string id, string atributo)
        {
            return WebUtility.HtmlDecode(Regex.Match(Etiqueta(id), atributo + "=\"([^\"]*)\"").Groups[1].Value);
        }

        /// <summary>The path that a link of the page leads to.</summary>
        public string Destino(string id)
        {
            return new Uri(new Uri(raiz, Ruta), Atributo(id, "href")).AbsolutePath;
        }

        /// <summary>The cells of a table's data rows, as text.</summary>
        public List<string[]> Filas(string id)
        {
            var tabla = Regex.Match(Html, "id=\"[^\"]*_" + id + "\".*?</table>", RegexOptions.Singleline).Value;
            return Regex.Matches(tabla, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline)
                .Select(f => Regex.Matches(f.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline)
                    .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", "")).Trim()).ToArray())
                .Where(celdas => celdas.Length > 0).ToList();
        }

        /// <summary>The texts of a list's options; the selected one is marked with a leading '*'.</summary>
        public List<string> Opciones(string id)
        {
            var lista = Regex.Match(Html, "<select [^>]*id=\"[^\"]*_" + id + "\".*?</select>", RegexOptions.Singleline).Value;
            return Regex.Matches(lista, "<option( selected=\"selected\")?[^>]*>([^<]*)</option>")
                .Select(o => (o.Groups[1].Success ? "*" : "") + WebUtility.HtmlDecode(o.Groups[2].Value)).ToList();
        }
    }

    /// <summary>The test database (VALDEREN_DB); values go in as @p0, @p1, ...</summary>
    public static class Base
    {
        private static readonly string conexion = Environment.GetEnvironmentVariable("VALDEREN_DB")
            ?? "Server=127.0.0.1;Database=valderen_test;User ID=valderen;Password=valderen";

        public static object Ejecutar(string sql, params object[] valores)
        {
            using var cn = new MySqlConnection(conexion);
            cn.Open();
            using var cmd = new MySqlCommand(sql, cn);
            for (var i = 0; i < valores.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, valores[i]);
            }
            return cmd.ExecuteScalar();
        }

        public static void Vaciar()
        {
            Ejecutar("SET FOREIGN_KEY_CHECKS = 0; TRUNCATE sucursales; TRUNCATE empresas; TRUNCATE categorias; TRUNCATE tickets; SET FOREIGN_KEY_CHECKS = 1");
        }
    }
}
