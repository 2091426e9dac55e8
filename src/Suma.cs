/*
 * Data contract holding a last-movement date and two nullable double sums; unset sums serialize as
 * nil, unlike the date.
 */
using System;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Suma
    {
        [DataMember]
        public DateTime UltimoMovimiento { get; set; }

        [DataMember]
        public double? SumaMN { get; set; }

        [DataMember]
        public double? SumaMR { get; set; }
    }
}
