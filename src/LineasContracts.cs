/*
 * Declares two line-item data contracts for DataContractSerializer: FacturaLineaContract, the item
 * type of FacturaContract.Lineas, and TransaccionLineaContract. Both are flat property bags with
 * no logic and no shared base class. They repeat many members, such as the price, discount, tax
 * and amortization fields, but each also has members the other lacks: Brom, CantidadKg and
 * Vencimiento on the invoice line, and Adicional, ValorOrigME and the Extensiones list on the
 * transaction line. Because no member carries an Order, each class is written alphabetically by
 * property name. Deserialization fills the properties directly and leaves absent ones at their
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PSIGContracts
{
    /// <summary>
    /// Shares no code with FacturaLineaContract, since a member with the same name here is a
    /// separate declaration, so changing a shared field means editing both classes.
    /// </summary>
    [DataContract(Namespace = "http://www.erp-vendor.example/psig/entidades")]
    public class TransaccionLineaContract
    {
        [DataMember]
        public bool AplicaDtoG { get; set; }
        [DataMember]
        public string Articulo { get; set; }
        [DataMember]
        public double Adicional { get; set; }
        [DataMember]
        public int AdicionalIndice { get; set; }
        [DataMember]
        public double BrutoCIV { get; set; }
        [DataMember]
        public double BrutoRCIV { get; set; }
        [DataMember]
        public double BrutoRSIV { get; set; }
        [DataMember]
        public double BrutoSIV { get; set; }
        [DataMember]
        public double Cantidad { get; set; }
        [DataMember]
        public double CantidadIni { get; set; }
        [DataMember]
        public string CodLinea { get; set; }
        [DataMember]
        public DateTime ComAmorCont { get; set; }
        [DataMember]
        public DateTime ComAmorFiscal { get; set; }
        [DataMember]
        public double ComiLin { get; set; }
        /// <summary>
        /// Three revaluation dates are serialized here, ComRevalFisc, ComRevalCont and ComReval,
        /// while the invoice line carries only ComReval.
        /// </summary>
        [DataMember]
        public DateTime ComRevalFisc { get; set; }
        [DataMember]
        public DateTime ComRevalCont { get; set; }
        [DataMember]
        public DateTime ComReval { get; set; }
        [DataMember]
        public double Conver { get; set; }
        /// <summary>
        /// Decimales is an int independent of the header's DecPrecio, and nothing here rounds
        /// Precio or Cantidad to it.
        /// </summary>
        [DataMember]
        public int Decimales { get; set; }
        [DataMember]
        public string Des { get; set; }
        [DataMember]
        public string DescripcionArticulo { get; set; }
        [DataMember]
        public double DesGloCIV { get; set; }
        [DataMember]
        public double DesGloSIV { get; set; }
        [DataMember]
        public double DesLinCIV { get; set; }
        [DataMember]
        public double DesLinSIV { get; set; }
        [DataMember]
        public double DtoLinComp1 { get; set; }
        [DataMember]
        public double DtoLinComp2 { get; set; }
        [DataMember]
        public double DtoLinComp3 { get; set; }
        [DataMember]
        public double DtoLinea { get; set; }
        [DataMember]
        public double EnLaContSaldo { get; set; }
        [DataMember]
        public double EnLaContTipoc { get; set; }
        /// <summary>
        /// Some similar-looking values have different element names in the two line types, for
        /// example EnLaContVto here and VtoEnLaCont on the invoice line, so copying between them
        /// can't rely on matching names.
        /// </summary>
        [DataMember]
        public DateTime EnLaContVto { get; set; }
        [DataMember]
        public DateTime EnLaFactFecha { get; set; }
        /// <summary>
        /// Extensiones is a nested list of GrpExtension contracts; with no initializer it stays
        /// null unless assigned, and a null list is written as a nil element.
        /// </summary>
        [DataMember]
        public List<GrpExtension> Extensiones { get; set; }
        [DataMember]
        public string Familia { get; set; }
        [DataMember]
        public DateTime FechaEntrega { get; set; }
        [DataMember]
        public DateTime FechaIncorp { get; set; }
        [DataMember]
        public double ImponibleAdicional { get; set; }
        [DataMember]
        public double ImponibleIVA { get; set; }
        [DataMember]
        public double Impuesto3 { get; set; }
        [DataMember]
        public double Iva { get; set; }
        [DataMember]
        public int IvaIndice { get; set; }
        /// <summary>
        /// The string MasDatos and the MasDatosLinea object are serialized as two independent
        /// elements, and nothing here keeps their contents in step.
        /// </summary>
        [DataMember]
        public string MasDatos { get; set; }
        [DataMember]
        public MasDatos MasDatosLinea { get; set; }
        [DataMember]
        public string MoneFacImpor { get; set; }
        [DataMember]
        public string MoneFob { get; set; }
        [DataMember]
        public double NetoCIV { get; set; }
        [DataMember]
        public double NetoSIV { get; set; }
        [DataMember]
        public int NumeroRbro { get; set; }
        [DataMember]
        public string Partida { get; set; }
        [DataMember]
        public int Posicion { get; set; }
        [DataMember]
        public double Precio { get; set; }
        [DataMember]
        public double PrecioCIV { get; set; }
        [DataMember]
        public double PrecioComp { get; set; }
        [DataMember]
        public double PrecioSIV { get; set; }
        [DataMember]
        public string RefepPartida { get; set; }
        [DataMember]
        public string Rubro { get; set; }
        [DataMember]
        public double SaldoImpor { get; set; }
        [DataMember]
        public double SaldoMNImpor { get; set; }
        [DataMember]
        public double SaldoTRImpor { get; set; }
        [DataMember]
        public string Servicio { get; set; }
        [DataMember]
        public double TCambioEnLaCont { get; set; }
        [DataMember]
        public double TDesLinCIV { get; set; }
        [DataMember]
        public double TDesLinSIV { get; set; }
        [DataMember]
        public string TDatos { get; set; }
        [DataMember]
        public string Unidad { get; set; }
        [DataMember]
        public double ValorOrigME { get; set; }
        [DataMember]
        public double ValorOrigMN { get; set; }
        [DataMember]
        public int VidaUtilCont { get; set; }
        /// <summary>
        /// VidaUtilFisc is spelled differently from VidaUtilFiscal on FacturaLineaContract, so the
        /// two contracts use different element names for it.
        /// </summary>
        [DataMember]
        public int VidaUtilFisc { get; set; }
    }

    /// <summary>
    /// Item type of FacturaContract.Lineas, written inside each invoice in the list's order; like
    /// the header's members, its members are optional on input and take their default when missing.
    /// </summary>
    [DataContract(Namespace = "http://www.erp-vendor.example/psig/entidades")]
    public class FacturaLineaContract
    {
        [DataMember]
        public bool AplicaDtoG { get; set; }
        [DataMember]
        public string Articulo { get; set; }
        [DataMember]
        public double Brom { get; set; }
        [DataMember]
        public int BromatologIndice { get; set; }
        [DataMember]
        public double BrutoCIV { get; set; }
        [DataMember]
        public double BrutoRCIV { get; set; }
        [DataMember]
        public double BrutoRSIV { get; set; }
        [DataMember]
        public double BrutoSIV { get; set; }
        [DataMember]
        public double Cantidad { get; set; }
        [DataMember]
        public double CantidadIni { get; set; }
        /// <summary>
        /// CantidadKg is a double separate from Cantidad and CantidadIni, and no member here
        /// computes one from the others.
        /// </summary>
        [DataMember]
        public double CantidadKg { get; set; }
        [DataMember]
        public string CodLinea { get; set; }
        [DataMember]
        public DateTime ComAmorCont { get; set; }
        [DataMember]
        public DateTime ComAmorFiscal { get; set; }
        [DataMember]
        public double ComiLin { get; set; }
        [DataMember]
        public DateTime ComReval { get; set; }
        [DataMember]
        public double Conver { get; set; }
        [DataMember]
        public int Decimales { get; set; }
        [DataMember]
        public string Des { get; set; }
        [DataMember]
        public string DescripcionArticulo { get; set; }
        [DataMember]
        public double DesGloCIV { get; set; }
        [DataMember]
        public double DesGloSIV { get; set; }
        [DataMember]
        public double DesLinCIV { get; set; }
        [DataMember]
        public double DesLinSIV { get; set; }
        [DataMember]
        public double DtoLinComp1 { get; set; }
        [DataMember]
        public double DtoLinComp2 { get; set; }
        [DataMember]
        public double DtoLinComp3 { get; set; }
        [DataMember]
        public double DtoLinea { get; set; }
        /// <summary>
        /// Extension is a single string on this class, whereas the transaction line uses a List of
        /// GrpExtension named Extensiones.
        /// </summary>
        [DataMember]
        public string Extension { get; set; }
        [DataMember]
        public string Familia { get; set; }
        [DataMember]
        public DateTime FechaIncorp { get; set; }
        /// <summary>
        /// ImponibleBROM appears here where the transaction line has ImponibleAdicional, alongside
        /// Brom and BromatologIndice above.
        /// </summary>
        [DataMember]
        public double ImponibleBROM { get; set; }
        [DataMember]
        public double ImponibleIVA { get; set; }
        [DataMember]
        public double Impuesto3 { get; set; }
        [DataMember]
        public double Iva { get; set; }
        [DataMember]
        public int IvaIndice { get; set; }
        [DataMember]
        public string MasDatos { get; set; }
        [DataMember]
        public MasDatos MasDatosLinea { get; set; }
        [DataMember]
        public string MoneFacImpor { get; set; }
        [DataMember]
        public double NetoCIV { get; set; }
        [DataMember]
        public double NetoSIV { get; set; }
        [DataMember]
        public int NumeroRbro { get; set; }
        /// <summary>
        /// Posicion is declared before Partida here but after it on the transaction line;
        /// declaration order has no effect on the wire, because members without Order are written
        /// alphabetically.
        /// </summary>
        [DataMember]
        public int Posicion { get; set; }
        [DataMember]
        public string Partida { get; set; }
        /// <summary>
        /// Precio, PrecioCIV, PrecioSIV and PrecioComp are four separate doubles, and none is
        /// computed from another in this class.
        /// </summary>
        [DataMember]
        public double Precio { get; set; }
        [DataMember]
        public double PrecioCIV { get; set; }
        [DataMember]
        public double PrecioComp { get; set; }
        [DataMember]
        public double PrecioSIV { get; set; }
        [DataMember]
        public string Rubro { get; set; }
        [DataMember]
        public double SaldoEnLaCont { get; set; }
        [DataMember]
        public double SaldoFob { get; set; }
        [DataMember]
        public double SaldoMN { get; set; }
        [DataMember]
        public double SaldoTR { get; set; }
        [DataMember]
        public string Servicio { get; set; }
        [DataMember]
        public double TCambioEnLaCont { get; set; }
        [DataMember]
        public double TDesLinCIV { get; set; }
        [DataMember]
        public double TDesLinSIV { get; set; }
        [DataMember]
        public string Unidad { get; set; }
        /// <summary>
        /// An unassigned Vencimiento is DateTime.MinValue and is serialized like any other value,
        /// so a receiver can't tell it apart from an explicit date by presence alone.
        /// </summary>
        [DataMember]
        public DateTime Vencimiento { get; set; }
        [DataMember]
        public int VidaUtilCont { get; set; }
        [DataMember]
        public int VidaUtilFiscal { get; set; }
        [DataMember]
        public DateTime VtoEnLaCont { get; set; }
    }
}
