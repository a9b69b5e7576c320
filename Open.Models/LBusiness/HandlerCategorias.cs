/*
 * Connects the categorias table to the catalog pages. obtCategoriasT fills the counts on the
 * object it is given through Conexion.obtTotales. Inserts and updates go through Conexion.guardar,
 * which returns 0 instead of throwing when a name is a duplicate key.
 */
using MySqlConnector;
using Open.Models.Entities;

namespace Open.Models.LBusiness
{
    public class HandlerCategorias
    {
        /// <summary>
        /// Returns the same instance it was passed, with the counts filled in. For example, 12 rows
        /// with 3 names containing "t1" give 3 filtered rows and (3+9)/10 = 1 page.
        /// </summary>
        public categoria obtCategoriasT(categoria info)
        {
            Conexion.obtTotales("categorias", info);
            return info;
        }

        public int insCategorias(categoria info)
        {
            return Conexion.guardar("INSERT INTO categorias (nombre) VALUES (@nombre)",
                new MySqlParameter("@nombre", info.SNombre));
        }

        /// <summary>
        /// Returns 0 when no row has IIdCategoria, or when the new name is already another
        /// record's.
        /// </summary>
        public int modCategorias(categoria info)
        {
            return Conexion.guardar("UPDATE categorias SET nombre = @nombre WHERE idCategoria = @id",
                new MySqlParameter("@nombre", info.SNombre), new MySqlParameter("@id", info.IIdCategoria));
        }
    }
}
