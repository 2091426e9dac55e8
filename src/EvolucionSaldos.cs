/*
 * Holds balance evolution for a Rubro and code as Importes trios: opening balance, debits, credits
 * and closing balance. SaldosContablesImportes adds two adjustment amounts. Both constructors
 * pre-create every Importes, so code that builds these objects can set amounts without null
 * checks.
 */
namespace PSIGContracts
{
    using System;
    using System.Runtime.Serialization;


    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class EvolucionSaldo
    {
        /// <summary>
        /// DataContractSerializer runs no constructor when it deserializes, so an instance read
        /// from XML has these Importes only if the XML contains them.
        /// </summary>
        public EvolucionSaldo()
        {
            this.Creditos=new Importes();
            this.Debitos=new Importes();
            this.SaldoFinal=new Importes();
            this.SaldoInicial=new Importes();
        }

        [DataMember(Order = 1)]
        public string Rubro { get; set; }

        [DataMember(Order = 2)]
        public string NombreRubro { get; set; }

        [DataMember(Order = 3)]
        public string MonedaRubro { get; set; }

        [DataMember(Order = 4)]
        public string SignoRubro { get; set; }

        [DataMember(Order = 5)]
        public string Codigo { get; set; }

        [DataMember(Order = 5)]
        public string NombreCodigo { get; set; }

        [DataMember(Order = 6)]
        public Importes SaldoInicial { get; set; }
        
        [DataMember(Order = 9)]
        public Importes SaldoFinal { get; set; }

        [DataMember(Order = 7)]
        public Importes Debitos { get; set; }

        [DataMember(Order = 8)]
        public Importes Creditos { get; set; }

        /// <summary>
        /// This member shares Order 3 with MonedaRubro, and the tie is broken alphabetically. The
        /// wire order is Rubro, NombreRubro, FechaUltimoMovimiento, MonedaRubro, SignoRubro,
        /// Codigo, NombreCodigo, SaldoInicial, Debitos, Creditos, SaldoFinal.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime FechaUltimoMovimiento { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class SaldosContablesImportes : EvolucionSaldo
    {
        /// <summary>
        /// The base constructor runs first and already creates the four shared Importes, so here
        /// they are replaced by new empty ones before the two adjustments are created.
        /// </summary>
        public SaldosContablesImportes()
        {
            this.Creditos=new Importes();
            this.Debitos=new Importes();
            this.SaldoFinal=new Importes();
            this.SaldoInicial=new Importes();
            this.AjusteDebe = new Importes();
            this.AjusteHaber = new Importes();
        }

        [DataMember]
        public Importes AjusteDebe { get; set; }

        [DataMember]
        public Importes AjusteHaber { get; set; }
    }
}
