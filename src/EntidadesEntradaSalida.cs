/*
 * Data contracts for documents, payments, inventory, due dates and contact directories, all
 * serialized under one XML namespace. Documento nests the most: a Registro holding two Suma
 * totals, a Transaccion, an Asiento and a list of Vencimiento, each built in its constructor.
 * Contacts come in two shapes. EmpresaCategorias groups full ContactoCompleto records by category
 * under one company. CategoriaEmpresas groups ContactoBase records by company under one category.
 * DataContractSerializer does not run constructors when it deserializes, so nested members missing
 * from incoming XML stay null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Vencimiento
    {
        /// <summary>
        /// Pre-creates the Registro so its fields can be set on a new instance without a null
        /// check; Registro's own constructor creates its two Suma totals.
        /// </summary>
        public Vencimiento()
        {
            RegistroVencimiento = new Registro();
        }
        /// <summary>
        /// Nullable, so an unset due date is null rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? FechaVencimiento { get; set; }
        [DataMember]
        public Registro RegistroVencimiento { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Inventario
    {
        public Inventario()
        { }
        /// <summary>
        /// Members are written in ascending Order, so Rubro comes first and Documentos last.
        /// </summary>
        [DataMember(Order=1)]
        public string Rubro { get; set; }
        [DataMember(Order = 2)]
        public string NombreRubro { get; set; }
        [DataMember(Order = 3)]
        public string MonedaRubro { get; set; }
        [DataMember(Order = 4)]
        public string SignoRubro { get; set; }
        [DataMember(Order = 5)]
        public string Codigo { get; set; }
        [DataMember(Order = 6)]
        public string NombreCodigo { get; set; }
        /// <summary>
        /// The constructor does not create this array, so it stays null until assigned.
        /// </summary>
        [DataMember(Order = 7)]
        public Documento[] Documentos { get; set; }
    }
    
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Documento
    {
        /// <summary>
        /// Creates every nested object, with Vencimientos as an empty list, so sub-properties can
        /// be set directly on a new Documento.
        /// </summary>
        public Documento() 
        {
            this.RegistroDocumento = new Registro();
            this.Transaccion = new Transaccion();
            this.Asiento = new Asiento();
            this.Vencimientos = new List<Vencimiento>();
        }
        [DataMember(Order = 6)]
        public long NumeroDocumento { get; set; }
        /// <summary>
        /// Shares Order 8 with Referencia, and the serializer breaks ties by member name. Both
        /// follow DiferenciaDeCambio at Order 7, and Referencia is written before
        /// RegistroDocumento.
        /// </summary>
        [DataMember(Order = 8)]
        public Registro RegistroDocumento { get; set; }
        [DataMember(Order = 7)]
        public double? DiferenciaDeCambio { get; set; }
        [DataMember(Order = 8)]
        public string Referencia { get; set; }
        [DataMember(Order = 9)]
        public Transaccion Transaccion { get; set; }
        [DataMember(Order = 10)]
        public Asiento Asiento { get; set; }
        [DataMember(Order = 11)]
        public List<Vencimiento> Vencimientos { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class Pago
    {
        /// <summary>
        /// Only Transaccion and Asiento are pre-created; the DateTime members stay at
        /// DateTime.MinValue until they are set.
        /// </summary>
        public Pago()
        {
            this.Transaccion = new Transaccion();
            this.Asiento = new Asiento();
        }
        [DataMember]
        public long Recibo { get; set; }
        [DataMember]
        public DateTime FechaPago { get; set; }
        [DataMember]
        public DateTime FechaValor { get; set; }
        /// <summary>
        /// The only nullable date here; FechaPago and FechaValor always serialize a value.
        /// </summary>
        [DataMember]
        public DateTime? FechaVencimiento { get; set; }
        [DataMember]
        public double ImporteME { get; set; }
        [DataMember]
        public double ImporteMN { get; set; }
        [DataMember]
        public Transaccion Transaccion { get; set; }
        [DataMember]
        public Asiento Asiento { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class AltaDoc
    {
        public AltaDoc()
        {
            this.Transaccion = new Transaccion();
            this.Asiento = new Asiento();
        }
        [DataMember]
        public DateTime Fecha { get; set; }
        [DataMember]
        public DateTime? FechaVencimiento { get; set; }
        [DataMember]
        public double ImporteME { get; set; }
        [DataMember]
        public double ImporteMN { get; set; }
        [DataMember]
        public Transaccion Transaccion { get; set; }
        [DataMember]
        public Asiento Asiento { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class EmpresaCategorias
    {
        public EmpresaCategorias()
        { }
        [DataMember(Order = 1)]
        public string Empresa { get; set; }
        /// <summary>
        /// Null until assigned; each category carries its own ContactoCompleto array.
        /// </summary>
        [DataMember(Order = 2)]
        public CategoriaContactos[] Categorias { get; set; }
    }


    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class CategoriaBase
    {
        /// <summary>
        /// Base-class members are serialized before any derived member, so the subclass lists at
        /// Order 3 follow Categoria and NombreCategoria.
        /// </summary>
        public CategoriaBase()
        { }
        [DataMember(Order = 1)]
        public string Categoria { get; set; }
        [DataMember(Order = 2)]
        public string NombreCategoria { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class CategoriaContactos : CategoriaBase
    {
        public CategoriaContactos()
        { }
        [DataMember(Order = 3)]
        public ContactoCompleto[] Contactos { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class CategoriaEmpresas : CategoriaBase
    {
        public CategoriaEmpresas()
        { }
        [DataMember(Order = 3)]
        public EmpresaContactos[] Empresas { get; set; }
    }
    
    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class EmpresaContactos
    {
        public EmpresaContactos()
        { }
        [DataMember(Order = 1)]
        public string Empresa { get; set; }
        /// <summary>
        /// Holds the short contact form, unlike CategoriaContactos, which holds ContactoCompleto
        /// records.
        /// </summary>
        [DataMember(Order = 2)]
        public ContactoBase[] Contactos { get; set; }
    }

    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class ContactoBase
    {
        /// <summary>
        /// Orders start at 2, but base members are written before derived ones.
        /// ContactoCompleto.Codigo, at Order 1, therefore follows all of these members on the wire,
        /// not Contacto's position.
        /// </summary>
        public ContactoBase() 
        { }
        [DataMember(Order = 2)]
        public string Contacto { get; set; }
        [DataMember(Order = 3)]
        public string Titulo { get; set; }
        [DataMember(Order = 4)]
        public string Email { get; set; }
        [DataMember(Order = 5)]
        public string Celular { get; set; }
    }


    [DataContract(Namespace = NameSpaceCtes.NameSpaceEntidadesPSIG)]
    public class ContactoCompleto : ContactoBase
    {
        public ContactoCompleto()
        { }
        /// <summary>
        /// Order 1 counts only among ContactoCompleto's own members. The members with no Order
        /// (Tdoc2 onwards) are written before Codigo, alphabetically.
        /// </summary>
        [DataMember(Order = 1)]
        public string Codigo { get; set; }
        /// <summary>
        /// Not nullable, so an unset birth date serializes as DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime FechaNac { get; set; }
        [DataMember(Order = 7)]
        public string Sexo { get; set; }
        [DataMember(Order = 8)]
        public string Tdoc1 { get; set; }
        [DataMember(Order = 9)]
        public string Docu1 { get; set; }
        [DataMember(Order = 10)]
        public string DireccionLab { get; set; }
        [DataMember(Order = 11)]
        public string LocalidadLab { get; set; }
        [DataMember(Order = 12)]
        public string DepartLab { get; set; }
        [DataMember(Order = 13)]
        public string PaisLab { get; set; }
        [DataMember(Order = 14)]
        public string CPostalLab { get; set; }
        [DataMember(Order = 15)]
        public string TelefonoLab { get; set; }
        [DataMember(Order = 16)]
        public string InternoLab { get; set; }
        [DataMember]
        public string Tdoc2 { get; set; }
        [DataMember]
        public string Docu2 { get; set; }
        [DataMember]
        public string Tdoc3 { get; set; }
        [DataMember]
        public string Docu3 { get; set; }
        [DataMember]
        public string Tdoc4 { get; set; }
        [DataMember]
        public string Docu4 { get; set; }
        [DataMember]
        public string Tdoc5 { get; set; }
        [DataMember]
        public string Docu5 { get; set; }
        [DataMember]
        public string ECivil { get; set; }
        [DataMember]
        public DateTime FechaAlta { get; set; }
        [DataMember]
        public string Objeto { get; set; }

        [DataMember]
        public string DireccionPart { get; set; }
        [DataMember]
        public string LocalidadPart { get; set; }

        [DataMember]
        public string DepartPart { get; set; }
        [DataMember]
        public string PaisPart { get; set; }
        [DataMember]
        public string CPostalPart { get; set; }
        [DataMember]
        public string TelefonoPart { get; set; }
        [DataMember]
        public string InternoPart { get; set; }
    }
}
