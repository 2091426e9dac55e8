namespace PSIGContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Rango de datos tipo string.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class RangoString
    {
        /// <summary>
        /// Cadena de caracteres desde.
        /// </summary>
        [DataMember]
        public string Desde { get; set; }

        /// <summary>
        /// Cadena de caracteres hasta.
        /// </summary>
        [DataMember]
        public string Hasta { get; set; }
    }

    /// <summary>
    /// Rango de datos tipo DateTime
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class RangoDateTime
    {
        /// <summary>
        /// Fecha Desde
        /// </summary>
        [DataMember]
        public DateTime? Desde { get; set; }

        /// <summary>
        /// Fecha Hasta
        /// </summary>
        [DataMember]
        public DateTime? Hasta { get; set; }
    }

    /// <summary>
    /// Rango de datos tipo Double.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class RangoDouble
    {
        /// <summary>
        /// Número Desde
        /// </summary>
        [DataMember]
        public double? Desde { get; set; }

        /// <summary>
        /// Número Hasta
        /// </summary>
        [DataMember]
        public double? Hasta { get; set; }
    }

}
