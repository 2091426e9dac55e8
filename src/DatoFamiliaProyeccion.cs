/*
 * Holds three boolean flags named after the Nombre, Familia and Unidad members of DatoFamilia, and
 * the constructor copies one value into all three. TipoVariedad and Vinculo have no flag.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PSIGContracts
{
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoFamiliaProyeccion
    {
        public DatoFamiliaProyeccion(bool p_valoresCargados)
        {
            this.Nombre = p_valoresCargados;
            this.Familia = p_valoresCargados;
            this.Unidad = p_valoresCargados;
        }

        [DataMember]
        public bool Nombre { get; set; }

        [DataMember]
        public bool Familia { get; set; }

        [DataMember]
        public bool Unidad { get; set; }
    }
}
