/*
 * A company record: a name, its own short id and the id of its category; both ids stay 0 when only
 * the name is given.
 */
namespace Open.Models.Entities
{
    public class empresa : catalogo
    {
        public short IIdEmpresa { get; set; }
        public short IIdCategoria { get; set; }

        public empresa(string nombre)
        {
            SNombre = nombre;
        }

        public empresa(string nombre, short id, short idCategoria) : this(nombre)
        {
            IIdEmpresa = id;
            IIdCategoria = idCategoria;
        }
    }
}
