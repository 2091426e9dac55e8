/*
 * ResponseNumerador carries a Numerador, its Descripcion, a short TipoNumeracion and a list of
 * LocalNumero entries, at Order 1 to 4. Each LocalNumero pairs a Local string with an int Numero.
 */
namespace PSIGContracts
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class LocalNumero
    {
        /// <summary>
        /// With EmitDefaultValue set to false, a null Local writes no element, and a reader gets
        /// null back. Numero keeps the default setting, so it is always written, even when it is 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Local { get; set; }
        [DataMember]
        public int Numero { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseNumerador
    {
        [DataMember(Order = 1)]
        public string Numerador { get; set; }
        [DataMember(Order = 2)]
        public string Descripcion { get; set; }
        [DataMember(Order = 3)]
        public short TipoNumeracion { get; set; }
        [DataMember(Order = 4)]
        public List<LocalNumero> Locales { get; set; }
    }
}
