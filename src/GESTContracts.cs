/*
 * Holds price contracts under their own CLR and XML namespace. DatoArticuloPrecio pairs an
 * article's price, list and type with an UltimoPrecio that carries a price, currency and list.
 */
namespace PSIGContracts.GEST
{
    using System;
    using System.Runtime.Serialization;

    #region Tipos de precios

    /// <summary>
    /// No member sets an Order, so the serializer writes them alphabetically: Lista, ListaNombre,
    /// Moneda, Precio.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/infos")]
    public class UltimoPrecio
    {
        [DataMember]
        public double Precio { get; set; }

        [DataMember]
        public string Moneda { get; set; }

        [DataMember]
        public string Lista { get; set; }

        [DataMember]
        public string ListaNombre { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/infos")]
    public class DatoArticuloPrecio
    {
        [DataMember]
        public PreciosYTipoArticulo ArticuloPrecio { get; set; }

        [DataMember]
        public UltimoPrecio UltimoPrecio { get; set; }
    }

    /// <summary>
    /// These members are also written alphabetically: Codigo, ListaPrecio, Nombre, Precio, Tipo.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/infos")]
    public class PreciosYTipoArticulo
    {
        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string ListaPrecio { get; set; }

        [DataMember]
        public string Nombre { get; set; }

        [DataMember]
        public string Tipo { get; set; }

        [DataMember]
        public Double Precio { get; set; }
    }   
   
    #endregion
}
