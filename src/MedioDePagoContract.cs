/*
 * Data contract for one payment entry in FacturaContract.MediosDePago: a flat set of bank,
 * currency, cheque, movement-type and instalment values with no logic, serialized alphabetically
 * by property name, with absent elements left at their defaults.
 */
using System;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = "http://www.erp-vendor.example/psig/entidades")]
    public class MedioDePagoContract
    {
        [DataMember]
        public string Banco { get; set; }
        [DataMember]
        public double Cotizacion { get; set; }
        [DataMember]
        public double ImpMoneOrig { get; set; }
        [DataMember]
        public double ImportePesos { get; set; }
        [DataMember]
        public string Moneda { get; set; }
        [DataMember]
        public int NroCheque { get; set; }
        [DataMember]
        public int TipoMov { get; set; }
        [DataMember]
        public string TipoMovDescripcion { get; set; }
        [DataMember]
        public DateTime Vencimiento { get; set; }
        [DataMember]
        public string Codigo { get; set; }
        [DataMember]
        public string FormaPago { get; set; }
        [DataMember]
        public DateTime Vencimiento2 { get; set; }
        [DataMember]
        public double PrimeraCuota { get; set; }
        /// <summary>
        /// CantCuotas is a short here but an int on FacturaContract, so instalment counts above
        /// 32767 fit the header but not this member.
        /// </summary>
        [DataMember]
        public short CantCuotas { get; set; }
    }
}
