/*
 * A catalog category: a name and a short id, which stays 0 when built from the name alone.
 */
namespace Open.Models.Entities
{
    public class categoria : catalogo
    {
        public short IIdCategoria { get; set; }

        /// <summary>
        /// Name-only form, for filter text and inserts, which do not send the id.
        /// </summary>
        public categoria(string nombre)
        {
            SNombre = nombre;
        }

        public categoria(string nombre, short id) : this(nombre)
        {
            IIdCategoria = id;
        }
    }
}
