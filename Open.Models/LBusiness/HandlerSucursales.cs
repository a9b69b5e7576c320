/*
 * Connects the sucursales table to the catalog pages. Each branch carries the id of its company,
 * which inserts store and updates overwrite. Counts are filled in place, and both saves return 0
 * on a duplicate name.
 */
using MySqlConnector;
using Open.Models.Entities;

namespace Open.Models.LBusiness
{
    public class HandlerSucursales
    {
        public sucursal obtSucursalesT(sucursal info)
        {
            Conexion.obtTotales("sucursales", info);
            return info;
        }

        /// <summary>
        /// IIdSucursal is not sent, so only the name and IIdEmpresa are stored.
        /// </summary>
        public int insSucursales(sucursal info)
        {
            return Conexion.guardar("INSERT INTO sucursales (nombre, idEmpresa) VALUES (@nombre, @idEmpresa)",
                new MySqlParameter("@nombre", info.SNombre), new MySqlParameter("@idEmpresa", info.IIdEmpresa));
        }

        /// <summary>
        /// Name and company are written together; 0 comes back for an unknown IIdSucursal or a name
        /// already in use.
        /// </summary>
        public int modSucursales(sucursal info)
        {
            return Conexion.guardar("UPDATE sucursales SET nombre = @nombre, idEmpresa = @idEmpresa WHERE idSucursal = @id",
                new MySqlParameter("@nombre", info.SNombre), new MySqlParameter("@idEmpresa", info.IIdEmpresa),
                new MySqlParameter("@id", info.IIdSucursal));
        }
    }
}
