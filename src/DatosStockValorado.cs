/*
 * Three stock contracts share the DatoStockValoradoBase members Estado, Articulo, Deposito and
 * Contabilidad, at Order 0 to 3. DatoStockValorado adds a single Fecha, and DatoStockValoradoRango
 * adds a Desde–Hasta pair, both continuing from Order 4. The serializer writes the base members
 * first.
 */
namespace PSIGContracts
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockValoradoBase
    {
        [DataMember(Order = 0)]
        public string Estado { get; set; }
        [DataMember(Order = 1)]
        public string Articulo { get; set; }
        [DataMember(Order = 2)]
        public string Deposito { get; set; }
        [DataMember(Order = 3)]
        public string Contabilidad { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockValorado : DatoStockValoradoBase
    {
        /// <summary>
        /// Backing field for Fecha. The property only reads and writes it, so it behaves like an
        /// auto-property and holds DateTime.MinValue until set.
        /// </summary>
        private DateTime m_fecha;

        [DataMember(Order = 4)]
        public DateTime Fecha
        {
            get { return m_fecha; }
            set { m_fecha = value; }
        }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockValoradoRango : DatoStockValoradoBase
    {
        /// <summary>
        /// Nothing links Desde to Hasta. Either can be set alone, and an unset one stays
        /// DateTime.MinValue.
        /// </summary>
        private DateTime m_desde;
        private DateTime m_hasta;

        [DataMember(Order = 4)]
        public DateTime Desde
        {
            get { return m_desde; }
            set { m_desde = value; }
        }

        [DataMember(Order = 5)]
        public DateTime Hasta
        {
            get { return m_hasta; }
            set { m_hasta = value; }
        }
    }
}
