namespace PSIGContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Enlazado de documentos
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class EnlazadoContract
    {
        /// <summary>
        /// Fecha del enlazado
        /// </summary>
        [DataMember]
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Tipo de documento
        /// </summary>
        [DataMember]
        public string TipoDoc { get; set; }

        /// <summary>
        /// Número de documento
        /// </summary>
        [DataMember]
        public int Numero { get; set; }
    }
}
