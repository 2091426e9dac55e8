/*
 * Describes a payment method as one flat data contract. It holds a type and description, an
 * optional date, Tipo/Desplazamiento pairs, installment counts, discount, commission,
 * first-installment settings and free text. Every numeric and date member is nullable, so an
 * absent value serializes as nil rather than zero. Some members share an Order value; the
 * serializer then writes them in member-name order.
 */
using System;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class FormaDePago
    {
        public FormaDePago()
        { }
        [DataMember(Order = 1)]
        public string FormaPago { get; set; }
        [DataMember(Order = 2)]
        public string Tipo { get; set; }
        /// <summary>
        /// Shares Order 3 with Descripcion; equal Orders are broken by name, so Descripcion is
        /// written first.
        /// </summary>
        [DataMember(Order = 3)]
        public string DescripcionTipo { get; set; }
        
        [DataMember(Order = 3)]
        public string Descripcion { get; set; }
        [DataMember(Order = 4)]
        public DateTime? Fecha { get; set; }
        [DataMember(Order = 5)]
        public string TipoDesplazamiento1 { get; set; }
        [DataMember(Order = 6)]
        public short? Desplazamiento1 { get; set; }
        [DataMember(Order = 7)]
        public string TipoDesplazamiento2 { get; set; }
        [DataMember(Order = 8)]
        public short? Desplazamiento2 { get; set; }
        [DataMember(Order = 9)]
        public string TipoDesplazamientoCuotas { get; set; }
        [DataMember(Order = 10)]
        public short? DesplazamientoEntreCuotas { get; set; }
        [DataMember(Order = 11)]
        public short? CantidadCuotasTotal { get; set; }
        [DataMember(Order = 12)]
        public string FuerzaDiaDeSemana { get; set; }
        [DataMember(Order = 13)]
        public string CuandoFuerzaDia { get; set; }
        [DataMember(Order = 14)]
        public short? CuotasEspeciales { get; set; }
        /// <summary>
        /// Decimal rather than the short used for Comision, so fractional values are kept.
        /// </summary>
        [DataMember(Order = 15)]
        public decimal? Descuento { get; set; }
        [DataMember(Order = 16)]
        public string Rutina { get; set; }
        [DataMember(Order = 17)]
        public short? Ajuste { get; set; }
        [DataMember(Order = 18)]
        public string AceptaDto { get; set; }
        [DataMember(Order = 19)]
        public string AceptaComision { get; set; }
        [DataMember(Order = 20)]
        public short? Comision { get; set; }
        [DataMember(Order = 21)]
        public string Documentar { get; set; }
        /// <summary>
        /// Shares Order 22 with PrimeraCuotaDescripcion; by name order, PrimeraCuota is written
        /// first.
        /// </summary>
        [DataMember(Order = 22)]
        public string PrimeraCuota { get; set; }
        [DataMember(Order = 22)]
        public string PrimeraCuotaDescripcion { get; set; }
        [DataMember(Order = 23)]
        public string DiaSemana { get; set; }
        /// <summary>
        /// The empty constructor initializes nothing, so this array is null unless assigned.
        /// </summary>
        [DataMember(Order = 24)]
        public string[] Texto { get; set; }
    }
}
