using System.Runtime.Serialization;
using System.ServiceModel;

namespace PSIGContracts
{
    /// <summary>
    /// Product family record. Nombre, Unidad, TipoVariedad and Vinculo describe the family whose
    /// code is in Familia.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoFamilia
    {
        /// <summary>
        /// Nombre de la familia con código <i>Familia</i>
        /// </summary>
        [DataMember]
        public string Nombre { get; set; }

        /// <summary>
        /// Código de la familia
        /// </summary>
        [DataMember]
        public string Familia { get; set; }

        /// <summary>
        /// Unidad de la familia con código <i>Familia</i>
        /// </summary>
        [DataMember]
        public string Unidad { get; set; }

        /// <summary>
        /// Tipo de variedad de la familia con código <i>Familia</i>
        /// </summary>
        [DataMember]
        public string TipoVariedad { get; set; }

        /// <summary>
        /// Vinculo de la familia con código <i>Familia</i>
        /// </summary>
        [DataMember]
        public string Vinculo { get; set; }
    }
}
