/*
 * Models an account statement: EstadoCuenta carries a code and Rubro header, opening and closing
 * balances, and an array of movements. Each movement has its own amounts in the same three-figure
 * Importes shape.
 */
namespace PSIGContracts
{
    using System;
    using System.Runtime.Serialization;


    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class EstadoCuenta
    {
        /// <summary>
        /// Codigo and NombreCodigo share Order 1, so the serializer breaks the tie alphabetically
        /// and writes Codigo first.
        /// </summary>
        [DataMember(Order = 1)]
        public string Codigo { get; set; }

        [DataMember(Order = 1)]
        public string NombreCodigo { get; set; }

        [DataMember(Order = 2)]
        public string Rubro { get; set; }

        [DataMember(Order = 3)]
        public string NombreRubro { get; set; }

        [DataMember(Order = 4)]
        public string SignoRubro { get; set; }

        [DataMember(Order = 5)]
        public string MonedaRubro { get; set; }

        [DataMember(Order = 6)]
        public Importes SaldoInicial { get; set; }

        [DataMember(Order = 7)]
        public Importes SaldoFinal { get; set; }

        [DataMember(Order = 8)]
        public EstadoCtaMovimiento[] Movimientos { get; set; }
    }

    /// <summary>
    /// Members without an Order are written first, alphabetically: DbCr, Documento, FechaValor,
    /// Importe, Referencia, Rubro. Transaccion and Asiento follow, by Order 1 and 2.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class EstadoCtaMovimiento
    {
        [DataMember(Order = 1)]
        public Transaccion Transaccion { get; set; }

        [DataMember(Order = 2)]
        public Asiento Asiento { get; set; }

        [DataMember]
        public string DbCr { get; set; }

        [DataMember]
        public double Documento { get; set; }

        /// <summary>
        /// The wire name is FechaValor, not FechaV, so XML consumers must use that name, and it
        /// sorts under that name.
        /// </summary>
        [DataMember(Name = "FechaValor")]
        public DateTime FechaV { get; set; }

        [DataMember]
        public Importes Importe { get; set; }

        [DataMember]
        public string Referencia { get; set; }

        [DataMember]
        public string Rubro { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Importes
    {
        [DataMember(Order = 1)]
        public double ImporteMN { get; set; }

        [DataMember(Order = 2)]
        public double ImporteMR { get; set; }

        [DataMember(Order = 3)]
        public double ImporteTR { get; set; }
    }
}
