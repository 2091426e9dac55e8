/*
 * Links one Articulo to a list of Unidad entries. Each entry holds a name, a double
 * FactorConversion and a double Decimales, serialized in alphabetical member order.
 */
namespace PSIGContracts
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DatoArticuloUnidades
    {
        [DataMember]
        public string Articulo { get; set; }

        /// <summary>
        /// No constructor creates this list, so it is null until assigned or until it is read from
        /// a message that contains it. Check it before iterating.
        /// </summary>
        [DataMember]
        public List<Unidad> ListaUnidades { get; set; }
    }
        
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Unidad
    {
        [DataMember]
        public string UnidadNombre { get; set; }
        [DataMember]
        public double FactorConversion { get; set; }
        [DataMember]
        public double Decimales { get; set; }
    }
}
