/*
 * Pairs a value record with a flag record of the same shape. DatoArticuloPrecioActualAnterior
 * carries Articulo, Lista, Moneda, Unidad, Precio, Fecha, PrecioAnterior and Emite.
 * DatoArticuloPrecioActualAntProyeccion has a bool of the same name for each of those eight
 * members. Neither type sets an Order, so both serialize their members alphabetically.
 */
namespace PSIGContracts
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DatoArticuloPrecioActualAnterior
    {
        [DataMember]
        public string Articulo { get; set; }

        [DataMember]
        public string Lista { get; set; }

        [DataMember]
        public string Moneda { get; set; }

        [DataMember]
        public string Unidad { get; set; }

        /// <summary>
        /// Precio, Fecha and PrecioAnterior are nullable, so an absent value can travel as null
        /// instead of 0 or DateTime.MinValue. Because EmitDefaultValue is left at its default, such
        /// nulls are still written, as nil elements.
        /// </summary>
        [DataMember]
        public decimal? Precio { get; set; }

        [DataMember]
        public DateTime? Fecha { get; set; }

        [DataMember]
        public decimal? PrecioAnterior { get; set; }

        [DataMember]
        public string Emite { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DatoArticuloPrecioActualAntProyeccion
    {
        /// <summary>
        /// Sets all eight flags from one value.
        /// </summary>
        public DatoArticuloPrecioActualAntProyeccion(bool pValoresCargados)
        {
            // The order of these assignments has no effect. What matters is that each of the eight
            // properties is assigned, since any one left out would start false.
            this.Articulo = pValoresCargados;
            this.Lista = pValoresCargados;
            this.Moneda = pValoresCargados;
            this.Precio = pValoresCargados;
            this.Fecha = pValoresCargados;
            this.Unidad = pValoresCargados;
            this.PrecioAnterior = pValoresCargados;
            this.Emite = pValoresCargados;
        }

        [DataMember]
        public bool Articulo { get; set; }

        [DataMember]
        public bool Lista { get; set; }

        [DataMember]
        public bool Moneda { get; set; }

        [DataMember]
        public bool Precio { get; set; }

        [DataMember]
        public bool Fecha { get; set; }

        [DataMember]
        public bool Unidad { get; set; }

        [DataMember]
        public bool PrecioAnterior { get; set; }

        [DataMember]
        public bool Emite { get; set; }
    }
}
