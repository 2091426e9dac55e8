/*
 * Data contract identifying a transaction by date, document type and a number stored as a string,
 * not numeric.
 */
using System;
using System.Runtime.Serialization;


namespace PSIGContracts
{
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Transaccion
    {
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public string TipoDoc { get; set; }
        [DataMember]
        public string Numero { get; set; }
    }
}
