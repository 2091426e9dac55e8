/*
 * Defines four data contracts in one namespace. The request holds a code, an article-or-family
 * selector and one optional date. The response holds text fields, a validity date range and an
 * array of DatoEscalDtLineas, which carry five decimal values each. The last type is a set of
 * boolean flags. Every data member sets an explicit Order, so the wire order follows declaration
 * order rather than member names.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace PSIGContracts
{
    #region Response

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoEscalDtResponse
    {
        [DataMember(Order = 1)]
        public string Codigo { get; set; }

        [DataMember(Order = 2)]
        public string Tipo { get; set; }

        [DataMember(Order = 3)]
        public string ArticuloFamilia { get; set; }

        /// <summary>
        /// This date is nullable, so a response may carry no start date; the serializer then writes
        /// a nil element instead of DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime? FechaVigenciaDesde { get; set; }

        [DataMember(Order = 5)]
        public string Condicion { get; set; }

        [DataMember(Order = 6)]
        public DateTime? FechaVigenciaHasta { get; set; }

        [DataMember(Order = 7)]
        public string Criterio { get; set; }

        [DataMember(Order = 8)]
        public string Unidad { get; set; }

        [DataMember(Order = 9)]
        public string Acumula { get; set; }

        /// <summary>
        /// Each element is one DatoEscalDtLineas. A null array is written as nil, which is distinct
        /// from an empty array.
        /// </summary>
        [DataMember(Order = 10)]
        public DatoEscalDtLineas[] EscalDtLineas { get; set; }
    }
    #endregion

    #region Request

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoEscalDtRequest
    {
        [DataMember(Order = 1)]
        public string Codigo { get; set; }

        [DataMember(Order = 2)]
        public string EsArticuloOFamilia { get; set; }

        [DataMember(Order = 3)]
        public string ArticuloFamilia { get; set; }

        /// <summary>
        /// The request has a single optional date, while the response carries a Desde and Hasta
        /// pair.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime? FechaVigencia { get; set; }
    }

    #endregion

    #region DatoEscalDtLineas

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoEscalDtLineas
    {
        /// <summary>
        /// All five line values are decimal, so amounts keep exact base-10 digits through
        /// serialization.
        /// </summary>
        [DataMember(Order = 1)]
        public decimal Cantidad { get; set; }

        [DataMember(Order = 2)]
        public decimal Descuento { get; set; }

        [DataMember(Order = 3)]
        public decimal DtoComp1 { get; set; }

        [DataMember(Order = 4)]
        public decimal DtoComp2 { get; set; }

        [DataMember(Order = 5)]
        public decimal DtoComp3 { get; set; }
    }
    #endregion

    #region DatoEscalDtProyeccion
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoEscalDtProyeccion
    {
        /// <summary>
        /// Sets all seven flags to the same value. No flag exists for Unidad, Acumula or
        /// EscalDtLineas of the response. Some flag names, such as ArtiFami and FVigDesde, differ
        /// from the response property names.
        /// </summary>
        public DatoEscalDtProyeccion(bool pValoresCargados)
        {
            this.Tipo = pValoresCargados;
            this.ArtiFami = pValoresCargados;
            this.Codigo = pValoresCargados;
            this.FVigDesde = pValoresCargados;
            this.Condicion = pValoresCargados;
            this.FVigHasta = pValoresCargados;
            this.Criterio = pValoresCargados;
        }

        [DataMember(Order = 1)]
        public bool Tipo { get; set; }

        [DataMember(Order = 2)]
        public bool ArtiFami { get; set; }

        [DataMember(Order = 3)]
        public bool Codigo { get; set; }

        [DataMember(Order = 4)]
        public bool FVigDesde { get; set; }

        [DataMember(Order = 5)]
        public bool Condicion { get; set; }

        [DataMember(Order = 6)]
        public bool FVigHasta { get; set; }

        [DataMember(Order = 7)]
        public bool Criterio { get; set; }
    }
    #endregion
}
