/*
 * Pairs two Suma totals, Alta and Baja, and creates both in its constructor so a new Registro has
 * no null halves.
 */
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Registro
    {
        public Registro()
        {
            this.Alta = new Suma();
            this.Baja = new Suma();
        }

        [DataMember]
        public Suma Alta { get; set; }
        [DataMember]
        public Suma Baja { get; set; }
    }
}
