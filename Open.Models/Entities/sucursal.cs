/*
 * A branch record: a name, its own short id and the id of the company it belongs to; both ids stay
 * 0 with the name-only constructor.
 */
namespace Open.Models.Entities
{
    public class sucursal : catalogo
    {
        public short IIdSucursal { get; set; }
        public short IIdEmpresa { get; set; }

        public sucursal(string nombre)
        {
            SNombre = nombre;
        }

        public sucursal(string nombre, short id, short idEmpresa) : this(nombre)
        {
            IIdSucursal = id;
            IIdEmpresa = idEmpresa;
        }
    }
}
