/*
 * Defines the invoice header for DataContractSerializer as a flat set of auto-properties with no
 * logic. The members are split into first-level scalar values and four child collections: lines,
 * payment entries, link entries and linked documents. Callers fill an instance and the serializer
 * writes every DataMember. On the receiving side, values are set straight onto the properties and
 * no constructor runs. Element names are the property names exactly as spelled, so irregular
 * casing is part of the contract, and with no Order given, members are written alphabetically by
 * name rather than in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PSIGContracts;

namespace PSIGContracts
{
    /// <summary>
    /// The Namespace qualifies every serialized element of this class, so sender and receiver must
    /// use the same value or the elements won't match and the members come back at their defaults.
    /// </summary>
    [DataContract(Namespace = "http://www.erp-vendor.example/psig/entidades")]
    public class FacturaContract
    {
        #region "Nodos Primer Nivel"
        /// <summary>
        /// No member sets IsRequired, so an element missing from incoming data is not an error; the
        /// property simply keeps its default, such as false, 0, null or DateTime.MinValue.
        /// </summary>
        [DataMember]
        public bool Anulada { get; set; }
        [DataMember]
        public int Asiento { get; set; }
        [DataMember]
        public double Bromatolog1 { get; set; }
        [DataMember]
        public double Bromatolog2 { get; set; }
        [DataMember]
        public double Bromatolog3 { get; set; }
        [DataMember]
        public int CantCuotas { get; set; }
        [DataMember]
        public int CantLineas { get; set; }
        [DataMember]
        public int CantVenc { get; set; }
        [DataMember]
        public string CaptionDatoAux1 { get; set; }
        [DataMember]
        public string CaptionDatoAux2 { get; set; }
        /// <summary>
        /// The lower-case d in CaptiondatoAux3 is the element name on the wire, so renaming the
        /// property to match its siblings would break existing readers and writers.
        /// </summary>
        [DataMember]
        public string CaptiondatoAux3 { get; set; }
        [DataMember]
        public string CaptionDatoAux4 { get; set; }
        [DataMember]
        public string Cedula { get; set; }
        [DataMember]
        public string Cliente { get; set; }
        [DataMember]
        public string CodLocal { get; set; }
        [DataMember]
        public double Comision { get; set; }
        [DataMember]
        public bool Contabilizada { get; set; }
        [DataMember]
        public bool Cumplido { get; set; }
        [DataMember]
        public string DatoAux1 { get; set; }
        [DataMember]
        public string DatoAux2 { get; set; }
        [DataMember]
        public string DatoAux3 { get; set; }
        /// <summary>
        /// Datoaux4 also differs in casing from DatoAux1 to DatoAux3, and that spelling is what
        /// gets serialized.
        /// </summary>
        [DataMember]
        public string Datoaux4 { get; set; }
        [DataMember]
        public int DecPrecio { get; set; }
        [DataMember]
        public string Direccion { get; set; }
        [DataMember]
        public double DtoComp1 { get; set; }
        [DataMember]
        public double DtoComp2 { get; set; }
        [DataMember]
        public double DtoComp3 { get; set; }
        [DataMember]
        public double DtoGlobal { get; set; }
        [DataMember]
        public double Enlace { get; set; }
        [DataMember]
        public bool ExentoImp3 { get; set; }
        [DataMember]
        public bool ExentoImp4 { get; set; }
        [DataMember]
        public bool ExentoImpAdic { get; set; }
        [DataMember]
        public bool ExentoIva { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue and is still written, because EmitDefaultValue
        /// is left at true for every member.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public DateTime FechaGrab { get; set; }
        [DataMember]
        public DateTime FechaAsto { get; set; }
        [DataMember]
        public string FormaPago { get; set; }
        [DataMember]
        public DateTime FUltFact { get; set; }
        /// <summary>
        /// Hora is an int carried apart from the DateTime Fecha, so any time of day travels in its
        /// own element.
        /// </summary>
        [DataMember]
        public int Hora { get; set; }
        [DataMember]
        public bool Impresa { get; set; }
        [DataMember]
        public double Impuesto31 { get; set; }
        [DataMember]
        public double Impuesto32 { get; set; }
        [DataMember]
        public double Impuesto33 { get; set; }
        [DataMember]
        public double Impuesto41 { get; set; }
        [DataMember]
        public double Impuesto42 { get; set; }
        [DataMember]
        public double Impuesto43 { get; set; }
        [DataMember]
        public bool ImpuNuevo { get; set; }
        [DataMember]
        public double Iva1 { get; set; }
        [DataMember]
        public double Iva2 { get; set; }
        [DataMember]
        public double Iva3 { get; set; }
        [DataMember]
        public string Libreta { get; set; }
        [DataMember]
        public string Localidad { get; set; }
        [DataMember]
        public string Lote { get; set; }
        [DataMember]
        public string MasDatos { get; set; }
        [DataMember]
        public string Matricula { get; set; }
        [DataMember]
        public string Moneda { get; set; }
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public bool NotaDeCredito { get; set; }
        /// <summary>
        /// Numero is an int, so document numbers are limited to the Int32 range, up to
        /// 2,147,483,647.
        /// </summary>
        [DataMember]
        public int Numero { get; set; }
        [DataMember]
        public string Obs1 { get; set; }
        [DataMember]
        public string Obs2 { get; set; }
        [DataMember]
        public string Operador { get; set; }
        [DataMember]
        public int OrdenDeCarga { get; set; }
        [DataMember]
        public double PriCuota { get; set; }
        [DataMember]
        public string RazonSocial { get; set; }
        [DataMember]
        public string Rechazo { get; set; }
        [DataMember]
        public double Redondeo { get; set; }
        [DataMember]
        public string Ruc { get; set; }
        [DataMember]
        public double Saldo { get; set; }
        [DataMember]
        public double SegundaCuo { get; set; }
        [DataMember]
        public string Serie { get; set; }
        [DataMember]
        public bool Stock { get; set; }
        [DataMember]
        public double SumaBrutoCIV { get; set; }
        [DataMember]
        public double SumaBrutoRCIV { get; set; }
        [DataMember]
        public double SumaBrutoRSIV { get; set; }
        [DataMember]
        public double SumaBrutoSIV { get; set; }
        [DataMember]
        public double SumaDesGloCIV { get; set; }
        [DataMember]
        public double SumaDesGloSIV { get; set; }
        [DataMember]
        public double SumaDesLinCIV { get; set; }
        [DataMember]
        public double SumaDesLinSIV { get; set; }
        [DataMember]
        public double SumaIComiLiSIV { get; set; }
        [DataMember]
        public double SumaNet0 { get; set; }
        [DataMember]
        public double SumaNet1 { get; set; }
        [DataMember]
        public double SumaNet2 { get; set; }
        [DataMember]
        public double SumaNetBrom1 { get; set; }
        [DataMember]
        public double SumaNetBrom2 { get; set; }
        [DataMember]
        public double SumaNetBrom3 { get; set; }
        [DataMember]
        public double SumaNetEBrom { get; set; }
        [DataMember]
        public double SumaNetoSIV { get; set; }
        [DataMember]
        public double SumaTDesLinCIV { get; set; }
        [DataMember]
        public double SumaTDesLinSIV { get; set; }
        [DataMember]
        public string Telefono { get; set; }
        [DataMember]
        public double TipoCambio { get; set; }
        [DataMember]
        public string TipoDoc { get; set; }
        [DataMember]
        public string TipoIngreso { get; set; }
        /// <summary>
        /// TotalAPagar and the other amounts are plain doubles, and nothing in this class derives
        /// or checks one from another, so totals such as TotIva against Iva1 to Iva3 are only as
        /// consistent as the sender made them.
        /// </summary>
        [DataMember]
        public double TotalAPagar { get; set; }
        [DataMember]
        public double TotBrom { get; set; }
        [DataMember]
        public double TotBrom1 { get; set; }
        [DataMember]
        public double TotBrom2 { get; set; }
        [DataMember]
        public double TotBrom3 { get; set; }
        [DataMember]
        public double TotIva { get; set; }
        [DataMember]
        public double TotIva1 { get; set; }
        [DataMember]
        public double TotIva2 { get; set; }
        [DataMember]
        public double TRedondeo { get; set; }
        [DataMember]
        public bool VaDatoAux1 { get; set; }
        [DataMember]
        public bool VaDatoAux2 { get; set; }
        [DataMember]
        public bool VaDatoAux3 { get; set; }
        [DataMember]
        public bool VaDatoAux4 { get; set; }
        [DataMember]
        public DateTime Venc1 { get; set; }
        [DataMember]
        public DateTime Venc2 { get; set; }
        [DataMember]
        public string Vendedor { get; set; }
        #endregion

        #region "Nodos Incluidos"
        /// <summary>
        /// The lists have no initializer, so on a new instance they are null and serialize as nil
        /// elements; a receiver may get null rather than an empty list and should check before
        /// iterating.
        /// </summary>
        [DataMember]
        public List<FacturaLineaContract> Lineas { get; set; }
        [DataMember]
        public List<MedioDePagoContract> MediosDePago { get; set; }
        [DataMember]
        public List<FacturasEnlacesContract> Enlaces { get; set; }
        /// <summary>
        /// EnlazadoContract has the same three members as FacturasEnlacesContract but is a separate
        /// type with its own DataContract namespace, so its items are qualified differently from
        /// the Enlaces items.
        /// </summary>
        [DataMember]
        public List<EnlazadoContract> Enlazados { get; set; }
        #endregion
    }
}
