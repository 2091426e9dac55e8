/*
 * Defines TransaccionContract and the small records it nests. Nine of these types pair a short
 * Posicion with one value, which is a string, double or bool. TransaccionContract holds lists of
 * such records beside its scalar header fields. It also holds lists of TransaccionLineaContract,
 * MedioDePagoContract, FacturasEnlacesContract and EnlazadoContract. PKTransaccionContract carries
 * the Fecha, TipoDoc and Numero trio that TransaccionContract also has. No type here computes
 * anything, so every value is whatever the code that fills or deserializes it supplies.
 */
namespace PSIGContracts
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    /// <summary>
    /// Posicion is a short, so it ranges from -32768 to 32767. As in each Posicion type in this
    /// file, nothing checks that positions are unique within a list, so duplicates pass through as
    /// given.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class GrpExtension
    {
        [DataMember(Order = 1)]
        public short Posicion { get; set; }
        [DataMember(Order = 2)]
        public string Extension { get; set; }
    }

    /// <summary>
    /// Without Order, members serialize alphabetically. That rule still puts Posicion ahead of the
    /// value here, and also in TotalesAdicional, SumaNetosAdicionales, SumaNetos and
    /// VaDatosAuxiliares.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class TotalesIVA
    {
        [DataMember]
        public short Posicion { get; set; }

        [DataMember]
        public double TotIva { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class TotalesAdicional
    {
        [DataMember]
        public short Posicion { get; set; }

        [DataMember]
        public double TotAdicional { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class SumaNetosAdicionales
    {
        [DataMember]
        public short Posicion { get; set; }

        [DataMember]
        public double SumaNetoAdicional { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class SumaNetos
    {
        [DataMember]
        public short Posicion { get; set; }

        [DataMember]
        public double SumaNeto { get; set; }
    }

    /// <summary>
    /// Uses the same Order 1 and 2 layout as GrpExtension, with the value held as a double.
    /// GrpImpuestoAdicional below mirrors it for ImpuestoAdicional.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class GrpIVA
    {
        [DataMember(Order = 1)]
        public short Posicion { get; set; }

        [DataMember(Order = 2)]
        public double IVA { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class GrpImpuestoAdicional
    {
        [DataMember(Order = 1)]
        public short Posicion { get; set; }

        [DataMember(Order = 2)]
        public double ImpuestoAdicional { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class VaDatosAuxiliares
    {
        [DataMember]
        public short Posicion { get; set; }

        [DataMember]
        public Boolean Valor { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DatosAuxiliar
    {
        [DataMember(Order = 1)]
        public short Posicion { get; set; }

        [DataMember(Order = 2)]
        public string DatoAux { get; set; }
    }

    /// <summary>
    /// The Order values give the sequence Fecha, TipoDoc, Numero, which differs from the
    /// declaration order. Without them, the alphabetical rule would give Fecha, Numero, TipoDoc.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class PKTransaccionContract
    {
        [DataMember(Order = 1)]
        public DateTime Fecha
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public int Numero
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string TipoDoc
        {
            get;
            set;
        }
    }

    /// <summary>
    /// No member sets an Order, so the elements follow alphabetical name order rather than the
    /// grouping below. No constructor creates the lists, so each one stays null until it is
    /// assigned or read from a message that contains it.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class TransaccionContract
    {

        /// <summary>
        /// This is a public field, not a property. DataMember handles both the same way, so it
        /// serializes under the name VaDatosAuxiliares just as the properties do. It also shares
        /// its name with the VaDatosAuxiliares type it holds a list of.
        /// </summary>
        [DataMember]
        public List<VaDatosAuxiliares> VaDatosAuxiliares;
        [DataMember]
        public Boolean Anulada { get; set; }
        [DataMember]
        public int Asiento { get; set; }
        /// <summary>
        /// Each Posicion-value list here should be searched by Posicion, not by list index, since
        /// nothing ties an entry's index to its Posicion.
        /// </summary>
        [DataMember]
        public List<GrpImpuestoAdicional> ImpuestosAdicionales { get; set; }
        [DataMember]
        public int CantCuotas { get; set; }
        [DataMember]
        public int CantLineas { get; set; }
        [DataMember]
        public int CantVenc { get; set; }
        /// <summary>
        /// CaptionDatoAux and DatosAuxiliares are separate lists of the same DatosAuxiliar type.
        /// VaDatosAuxiliares, which holds bool values, is a third list.
        /// </summary>
        [DataMember]
        public List<DatosAuxiliar> CaptionDatoAux { get; set; }
        [DataMember]
        public string Cedula { get; set; }
        [DataMember]
        public string Cliente { get; set; }
        [DataMember]
        public string CodLocal { get; set; }
        [DataMember]
        public double Comision { get; set; }
        [DataMember]
        public Boolean Contabilizada { get; set; }
        [DataMember]
        public Boolean Cumplido { get; set; }
        [DataMember]
        public List<DatosAuxiliar> DatosAuxiliares { get; set; }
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
        public Boolean ExentoImp3 { get; set; }
        [DataMember]
        public Boolean ExentoImp4 { get; set; }
        [DataMember]
        public Boolean ExentoImpAdic { get; set; }
        [DataMember]
        public Boolean ExentoIva { get; set; }
        /// <summary>
        /// Every DateTime here is non-nullable, so no null can mark a date that was never set. Such
        /// dates hold DateTime.MinValue instead.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public DateTime FechaAnula { get; set; }
        [DataMember]
        public DateTime FechaDesanula { get; set; }
        [DataMember]
        public DateTime FechaElimina { get; set; }
        [DataMember]
        public DateTime FechaGrab { get; set; }
        [DataMember]
        public DateTime FechaModi { get; set; }
        [DataMember]
        public DateTime FechaReimp { get; set; }
        [DataMember]
        public DateTime FechaAsto { get; set; }
        [DataMember]
        public string FormaPago { get; set; }
        [DataMember]
        public DateTime FUltFact { get; set; }
        /// <summary>
        /// Hora and the other Hora-prefixed members are plain ints, kept apart from the DateTime
        /// members. Nothing here combines them into one timestamp.
        /// </summary>
        [DataMember]
        public int Hora { get; set; }
        [DataMember]
        public int HoraAnula { get; set; }
        [DataMember]
        public int HoraDesanula { get; set; }
        [DataMember]
        public int HoraElimina { get; set; }
        [DataMember]
        public int HoraModi { get; set; }
        [DataMember]
        public int HoraReimp { get; set; }
        [DataMember]
        public Boolean Impresa { get; set; }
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
        public Boolean ImpuNuevo { get; set; }
        /// <summary>
        /// IVAS and TotalesIva use different types. GrpIVA fixes its member order, while TotalesIVA
        /// serializes alphabetically. TotIva is a separate scalar.
        /// </summary>
        [DataMember]
        public List<GrpIVA> IVAS { get; set; }
        [DataMember]
        public string Libreta { get; set; }
        [DataMember]
        public string Localidad { get; set; }
        [DataMember]
        public string Lote { get; set; }
        [DataMember]
        public string MasDatos { get; set; }
        [DataMember]
        public string MasDatos2 { get; set; }
        [DataMember]
        public string Moneda { get; set; }
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public int NroAfip { get; set; }
        [DataMember]
        public int NroDgi { get; set; }
        [DataMember]
        public int NroCfe { get; set; }
        [DataMember]
        public int Numero { get; set; }
        [DataMember]
        public string Obs1 { get; set; }
        [DataMember]
        public string Obs2 { get; set; }
        [DataMember]
        public string Operador { get; set; }
        [DataMember]
        public string OperadorAnula { get; set; }
        [DataMember]
        public string OperadorDesanula { get; set; }
        [DataMember]
        public string OperadorModi { get; set; }
        [DataMember]
        public string OperadorReimp { get; set; }
        [DataMember]
        public string OperadorElimina { get; set; }
        [DataMember]
        public string PagoMinimo { get; set; }
        [DataMember]
        public string PaisDgi { get; set; }
        [DataMember]
        public string PaiRecep { get; set; }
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
        public string SerieCfe { get; set; }
        [DataMember]
        public Boolean Stock { get; set; }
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
        /// <summary>
        /// SumaNet and SumaNetAdicionales hold per-Posicion sums beside the scalars SumaNetoSIV and
        /// SumaNetEAdic. Nothing here derives either the lists or the scalars from the other.
        /// </summary>
        [DataMember]
        public List<SumaNetos> SumaNet { get; set; }
        [DataMember]
        public List<SumaNetosAdicionales> SumaNetAdicionales { get; set; }
        [DataMember]
        public double SumaNetEAdic { get; set; }
        [DataMember]
        public double SumaNetoSIV { get; set; }
        [DataMember]
        public double SumaTDesLinCIV { get; set; }
        [DataMember]
        public double SumaTDesLinSIV { get; set; }
        [DataMember]
        public string TdocRecep { get; set; }
        [DataMember]
        public string Telefono { get; set; }
        [DataMember]
        public string Terminal { get; set; }
        /// <summary>
        /// This property shares its name with the TipoCambio class in the same namespace, but it is
        /// a plain double, not an instance of that class.
        /// </summary>
        [DataMember]
        public double TipoCambio { get; set; }
        [DataMember]
        public string TipoDoc { get; set; }
        [DataMember]
        public string TipoIngreso { get; set; }
        [DataMember]
        public double TotalAPagar { get; set; }
        [DataMember]
        public double TotAdic { get; set; }
        [DataMember]
        public List<TotalesAdicional> TotalesAdicional { get; set; }
        [DataMember]
        public double TotIva { get; set; }
        [DataMember]
        public List<TotalesIVA> TotalesIva { get; set; }
        [DataMember]
        public double TRedondeo { get; set; }
        [DataMember]
        public DateTime Venc1 { get; set; }
        [DataMember]
        public DateTime Venc2 { get; set; }
        [DataMember]
        public string Vendedor { get; set; }
        [DataMember]
        public string VtoAfip { get; set; }
        /// <summary>
        /// CantLineas is a separate int, so this class does not keep Lineas.Count and CantLineas
        /// equal.
        /// </summary>
        [DataMember]
        public List<TransaccionLineaContract> Lineas { get; set; }
        [DataMember]
        public List<MedioDePagoContract> MediosDePago { get; set; }
        [DataMember]
        public List<FacturasEnlacesContract> Enlaces { get; set; }
        [DataMember]
        public List<EnlazadoContract> Enlazados { get; set; }
    }

}
