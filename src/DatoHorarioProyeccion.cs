/*
 * Pairs one boolean flag with each of the seven DatoHorario members, and the constructor sets all
 * seven from a single value.
 */
namespace PSIGContracts
{
    /// <summary>
    /// Clase para el intercambio de valores del concepto Homologación Horario con los Webservices
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoHorarioProyeccion
    {
        /// <summary>
        /// Deserialization skips this constructor, so any flag absent from a message ends up false.
        /// </summary>
        public DatoHorarioProyeccion(bool p_valoresCargados)
        {
            this.TipoHora = p_valoresCargados;
            this.DescripcionHora = p_valoresCargados;
            this.InicioJornada = p_valoresCargados;
            this.FinJornada = p_valoresCargados;
            this.AlmuerzoInicio = p_valoresCargados;
            this.AlmuerzoFin = p_valoresCargados;
            this.HoraTope = p_valoresCargados;
        }

        /// <summary>
        /// Unlike DatoHorario, these members set no Order, so they are written alphabetically:
        /// AlmuerzoFin, AlmuerzoInicio, DescripcionHora, FinJornada, HoraTope, InicioJornada,
        /// TipoHora.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool TipoHora { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool DescripcionHora { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool InicioJornada { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool FinJornada { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool AlmuerzoInicio { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool AlmuerzoFin { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool HoraTope { get; set; }
    }
}
