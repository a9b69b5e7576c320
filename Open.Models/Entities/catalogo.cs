namespace Open.Models.Entities
{
    /// <summary>
    /// What the catalog entities share: the name, which the list pages also use as the filter
    /// text, and the totals that the handlers' obt...T methods fill in.
    /// </summary>
    public abstract class catalogo
    {
        public string SNombre { get; set; }
        public int IPaginasTotales { get; set; }
        public int IFiltrosTotales { get; set; }
        public int IResgristrosTotales { get; set; }
    }
}
