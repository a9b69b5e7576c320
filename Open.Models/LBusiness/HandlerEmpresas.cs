/*
 * Connects the empresas table to the catalog pages the same way as the categories handler. Each
 * company also carries its category id, which inserts store and updates overwrite. A duplicate
 * name makes guardar return 0.
 */
using MySqlConnector;
using Open.Models.Entities;

namespace Open.Models.LBusiness
{
    public class HandlerEmpresas
    {
        public empresa obtEmpresasT(empresa info)
        {
            Conexion.obtTotales("empresas", info);
            return info;
        }

        /// <summary>
        /// IIdEmpresa is not sent, so only the name and IIdCategoria are stored.
        /// </summary>
        public int insEmpresas(empresa info)
        {
            return Conexion.guardar("INSERT INTO empresas (nombre, idCategoria) VALUES (@nombre, @idCategoria)",
                new MySqlParameter("@nombre", info.SNombre), new MySqlParameter("@idCategoria", info.IIdCategoria));
        }

        /// <summary>
        /// Changes the name and the category together, so the caller must supply both; it returns 0
        /// for an unknown id or a taken name.
        /// </summary>
        public int modEmpresas(empresa info)
        {
            return Conexion.guardar("UPDATE empresas SET nombre = @nombre, idCategoria = @idCategoria WHERE idEmpresa = @id",
                new MySqlParameter("@nombre", info.SNombre), new MySqlParameter("@idCategoria", info.IIdCategoria),
                new MySqlParameter("@id", info.IIdEmpresa));
        }
    }
}
