/*
 * Data contract for one linked document, identified by document type, number and date, listed in a
 * factura's Enlaces.
 */
using System;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = "http://www.erp-vendor.example/psig/entidades")]
    public class FacturasEnlacesContract
    {
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public string TipoDoc { get; set; }
        [DataMember]
        public int Numero { get; set; }
    }
}
