/*
 * Adds a Desde–Hasta pair of dates, at Order 3 and 4, to the members inherited from
 * DatoStockFisicoBase. The serializer writes those base-class members before these two.
 */
namespace PSIGContracts
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoRango : DatoStockFisicoBase
    {
        [DataMember(Order = 3)]
        public DateTime Desde { get; set; }

        [DataMember(Order = 4)]
        public DateTime Hasta { get; set; }
    }
}
