/*
 * Defines a header contract and a line contract. The header holds a code, a Desde and Hasta date
 * range, contact and currency fields, a SaldoAnterior amount and an array of EstaCtaLinea entries.
 * Each line carries amounts, a balance, two dates and text references. No member sets an Order, so
 * both types are written in name order.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PSIGContracts
{
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class EstaCta
    {
        [DataMember]
        public string Base { get; set; }
        [DataMember]
        public string Codigo { get; set; }
        [DataMember]
        public DateTime Desde { get; set; }
        [DataMember]
        public DateTime Hasta { get; set; }
        [DataMember]
        public string EMail { get; set; }
        [DataMember]
        public string Moneda { get; set; }
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public double SaldoAnterior { get; set; }
        /// <summary>
        /// A null Lineas is serialized as a nil element, while an empty array is written as an
        /// element with no children.
        /// </summary>
        [DataMember]
        public EstaCtaLinea[] Lineas { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class EstaCtaLinea
    {
        [DataMember]
        public double Asiento { get; set; }
        [DataMember]
        public int DbCr { get; set; }
        [DataMember]
        public double Documento { get; set; }
        [DataMember]
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Appears on the wire as FechaValor instead of FechaV, and under name ordering it sorts
        /// between Fecha and Importe.
        /// </summary>
        [DataMember(Name = "FechaValor")]
        public DateTime FechaV { get; set; }
        [DataMember]
        public double Importe { get; set; }
        [DataMember]
        public string Lote { get; set; }
        [DataMember]
        public string Referencia { get; set; }
        [DataMember]
        public string Rubro { get; set; }
        [DataMember]
        public double Saldo { get; set; }
    }
}
