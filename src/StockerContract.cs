/*
 * Holds stock contracts with balances per article, per partida, per deposit and per
 * deposit-article pair, plus nested groupings of partidas under articles under a deposit. Three
 * classes carry no data contract attributes. DatoStockFisicoSaldo is one flat stock row, and
 * DatoStockFisicoSaldoProyeccion is a set of boolean flags. DepositoPartidaArticulo and its
 * comparer identify a deposit, partida and article triple, so the triple can serve as a key in
 * hash-based collections.
 */
namespace PSIGContracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Datos de stock Físico
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class StockFisicoSaldoArticulos
    {   
        [DataMember(Order = 0)]
        public string Articulo { get; set; }

        [DataMember(Order = 1)]
        public double Saldo { get; set; }
    }

    public class DatoStockFisicoSaldo
    {
        public string Estado { get; set; }
        public string Articulo { get; set; }
        public string Deposito { get; set; }
        public string Partida { get; set; }
        public DateTime VtoPartida { get; set; }

        public string   DescripcionPartida { get; set; }
        /// <summary>
        /// Saldo, FechaUltMov and CantidadIni are nullable, so a row can carry no value for them.
        /// VtoPartida is not nullable and is DateTime.MinValue when unset.
        /// </summary>
        public Decimal? Saldo { get; set; }
        public DateTime? FechaUltMov { get; set; }
        public Decimal? CantidadIni { get; set; }
    }

    public class DepositoPartidaArticulo
    {
        public string Articulo { get; set; }
        public string Deposito { get; set; }
        public string Partida { get; set; }

        /// <summary>
        /// Arguments come in the order deposit, partida, article, which differs from the property
        /// order. A swap of two strings still compiles, so callers must follow this order.
        /// </summary>
        public DepositoPartidaArticulo(string pDeposito, string pPartida, string pArticulo)
        {
            this.Articulo = pArticulo;
            this.Deposito = pDeposito;
            this.Partida = pPartida;
        }

    }
    public class DepositoPartidaArticuloEqualityComparer : IEqualityComparer<DepositoPartidaArticulo>
    {
        /// <summary>
        /// Two keys are equal only when all three strings match under ordinal, case-sensitive
        /// comparison. Both arguments must be non-null, since their properties are read directly.
        /// </summary>
        public bool Equals(DepositoPartidaArticulo pDepositoPartidaArticulo, DepositoPartidaArticulo pDepositoPartidaArticulo2)
        {
            return ( pDepositoPartidaArticulo.Deposito == pDepositoPartidaArticulo2.Deposito
                      && pDepositoPartidaArticulo.Articulo == pDepositoPartidaArticulo2.Articulo
                      &&pDepositoPartidaArticulo.Partida == pDepositoPartidaArticulo2.Partida);
        }

        /// <summary>
        /// The hash is taken from the three fields joined by pipes: Deposito D1, Articulo A1 and
        /// Partida P1 give the hash of "D1|A1|P1". Equal keys always build the same string, so
        /// GetHashCode agrees with Equals, and a null field joins as an empty string.
        /// </summary>
        public int GetHashCode(DepositoPartidaArticulo pDepositoPartidaArticulo)
        {
            return (pDepositoPartidaArticulo.Deposito + "|" + pDepositoPartidaArticulo.Articulo + "|" + pDepositoPartidaArticulo.Partida).GetHashCode();
        }
    }

    /// <summary>
    /// Holds one boolean for each of eight names, most of which match properties of
    /// DatoStockFisicoSaldo.
    /// </summary>
    public class DatoStockFisicoSaldoProyeccion
    {
        public bool Estado { get; set; }
        public bool Articulo { get; set; }
        public bool Deposito { get; set; }
        public bool Partida { get; set; }

        public bool Saldo { get; set; }
        public bool FechaUltMov { get; set; }
        public bool FechaVencimiento { get; set; }
        public bool Descripcion { get; set; }

    }

    /// <summary>
    /// Datos de stock
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DepositoArticuloPartida
    {
        /// <summary>
        /// The Order values put Descripcion first, then Vencimiento, Deposito and
        /// ArticulosPartidas, whatever the declaration order.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Vencimiento { get; set; }

        [DataMember(Order = 0)]
        public string Descripcion { get; set; }

        [DataMember(Order = 2)]
        public string Deposito { get; set; }

        [DataMember(Order = 3)]
        public List<ArticuloPartida> ArticulosPartidas { get; set; }

    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DepositoArticulosPartidas
    {
        [DataMember(Order = 0)]
        public string Deposito { get; set; }

        [DataMember(Order = 1)]
        public List<ArticuloPartida> ArticulosPartidas { get; set; }

    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class ArticuloPartida
    {
        [DataMember(Order = 1)]
        public List<PartidaSaldo> Partidas { get; set; }

        /// <summary>
        /// Order 0 writes Aticulo before the Partidas list.
        /// </summary>
        [DataMember(Order = 0)]
        public string Aticulo { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class SaldoPartida
    {
        [DataMember(Order = 0)]
        public string Partida { get; set; }

        [DataMember(Order = 1)]
        public double Saldo { get; set; }
    }

    /// <summary>
    /// Saldo de una partida
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class PartidaSaldo
    {
        [DataMember]
        public string Partida { get; set; }

        [DataMember]
        public DateTime Vencimiento { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public double Saldo { get; set; }
    }

    /// <summary>
    /// Saldo de un depósito
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DepositoSaldo
    {
        [DataMember]
        public string Deposito { get; set; }

        [DataMember]
        public double Saldo { get; set; }

        /// <summary>
        /// A null FechaUltMov is still written, as a nil element, because EmitDefaultValue is not
        /// turned off.
        /// </summary>
        [DataMember]
        public DateTime? FechaUltMov { get; set; }
    }

    /// <summary>
    /// Saldo de un artículo en un depósito
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DepositoArticuloSaldo
    {
        [DataMember(Order = 0)]
        public string Deposito { get; set; }

        [DataMember(Order = 1)]
        public string Articulo { get; set; }

        /// <summary>
        /// Order 3, with FechaUltMov at 2, makes the wire order Deposito, Articulo, FechaUltMov,
        /// Saldo.
        /// </summary>
        [DataMember(Order = 3)]
        public double Saldo { get; set; }

        [DataMember(Order = 2)]
        public DateTime? FechaUltMov { get; set; }
    }
}
