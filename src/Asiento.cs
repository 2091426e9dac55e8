/*
 * Data contract with a date, a lot string and a double number, created inside Documento, Pago and
 * AltaDoc.
 */
using System;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Asiento
    {
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public string Lote { get; set; }
        [DataMember]
        public double Numero { get; set; }
    }
}
