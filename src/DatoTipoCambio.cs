/*
 * Carries a currency code, a date and three decimal rates. With no Order set, they are written
 * alphabetically, starting with Comprador and ending with Vendedor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PSIGContracts
{
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoTipoCambio
    {
        [DataMember]
        public string Moneda { get; set; }
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public decimal TipoCambio { get; set; }
        [DataMember]
        public decimal Comprador { get; set; }
        [DataMember]
        public decimal Vendedor { get; set; }
    }
}
