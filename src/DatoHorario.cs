/*
 * Carries an hour type, its description and five short-valued time fields. Every member sets an
 * explicit Order, so they are serialized in declaration order.
 */
using System.Runtime.Serialization;

namespace PSIGContracts
{
    /// <summary>
    /// Clase para el intercambio de valores del concepto Homologación Horario con los Webservices
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoHorario
    {
        [DataMember(Order = 1)]
        public string TipoHora { get; set; }
        [DataMember(Order = 2)]
        public string DescripcionHora { get; set; }
        /// <summary>
        /// These values are stored as short, so each must lie between -32768 and 32767. Nothing
        /// here checks that a start is before its end.
        /// </summary>
        [DataMember(Order = 3)]
        public short InicioJornada { get; set; }
        [DataMember(Order = 4)]
        public short FinJornada { get; set; }
        [DataMember(Order = 5)]
        public short AlmuerzoInicio { get; set; }
        [DataMember(Order = 6)]
        public short AlmuerzoFin { get; set; }
        [DataMember(Order = 7)]
        public short HoraTope { get; set; }
    }
}
