/*
 * Describes one Rubro record as ten string members. Explicit Order values, not declaration order,
 * set the element sequence, so Nombre (2) is written before Moneda (3) even though it is declared
 * after it.
 */
namespace PSIGContracts
{
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoRubro
    {
        /// <summary>
        /// DataContractSerializer reads ordered members in the sequence it writes them, so sender
        /// and receiver must agree on these Order values.
        /// </summary>
        [DataMember(Order = 1)]
        public string Rubro { get; set; }
        [DataMember(Order = 3)]
        public string Moneda { get; set; }

        [DataMember(Order = 2)]
        public string Nombre { get; set; }

        [DataMember(Order = 4)]
        public string Apertura { get; set; }

        [DataMember(Order = 5)]
        public string Tipo { get; set; }

        [DataMember(Order = 6)]
        public string TradCodigo { get; set; }

        [DataMember(Order = 7)]
        public string Documento { get; set; }

        [DataMember(Order = 8)]
        public string FValor { get; set; }

        [DataMember(Order = 9)]
        public string Tecntr { get; set; }

        [DataMember(Order = 8)]
        public string DifCambio { get; set; }
    }
}
