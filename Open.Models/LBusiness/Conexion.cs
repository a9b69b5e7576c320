using System;
using System.Configuration;
using MySqlConnector;
using Open.Models.Entities;

namespace Open.Models.LBusiness
{
    /// <summary>
    /// Runs the handlers' SQL on the database of the "ValdeRen" connection string in Web.config.
    /// </summary>
    internal static class Conexion
    {
        private static MySqlConnection abrir()
        {
            var cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["ValdeRen"].ConnectionString);
            cn.Open();
            return cn;
        }

        /// <summary>
        /// Fills in the total of the table's rows, the rows whose name contains info.SNombre, and
        /// the pages of ten rows that those fill.
        /// </summary>
        internal static void obtTotales(string tabla, catalogo info)
        {
            using (var cn = abrir())
            using (var cmd = new MySqlCommand("SELECT COUNT(*), COUNT(CASE WHEN nombre LIKE CONCAT('%', @nombre, '%') THEN 1 END) FROM " + tabla, cn))
            {
                cmd.Parameters.AddWithValue("@nombre", info.SNombre);
                using (var dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    info.IResgristrosTotales = Convert.ToInt32(dr[0]);
                    info.IFiltrosTotales = Convert.ToInt32(dr[1]);
                    info.IPaginasTotales = (info.IFiltrosTotales + 9) / 10;
                }
            }
        }

        /// <summary>
        /// Runs an insert or update and returns the rows it matched; a name that is already
        /// another record's (the table's unique key) saves nothing and returns 0.
        /// </summary>
        internal static int guardar(string sql, params MySqlParameter[] parametros)
        {
            try
            {
                using (var cn = abrir())
                using (var cmd = new MySqlCommand(sql, cn))
                {
                    cmd.Parameters.AddRange(parametros);
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.DuplicateKeyEntry)
            {
                return 0;
            }
        }
    }
}
