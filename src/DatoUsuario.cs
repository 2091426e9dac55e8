/*
 * DatoUsuario carries Usuario and then Password, at Order 1 and 2. DatoUsuarioAux has no contract
 * attributes and keeps only Usuario.
 */
namespace PSIGContracts
{
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoUsuario
    {
        [DataMember(Order = 1)]
        public string Usuario { get; set; }
        [DataMember(Order = 2)]
        public string Password { get; set; }
    }

    /// <summary>
    /// Carries only the Usuario member, with no DataContract or DataMember attributes.
    /// </summary>
    public class DatoUsuarioAux
    {
        public string Usuario { get; set; }
    }
}
