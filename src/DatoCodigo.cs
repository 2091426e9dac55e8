using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PSIGContracts
{
    /// <summary>
    /// Data contract for a customer, carrier or supplier record. The namespace is part of the wire
    /// contract, so changing it breaks clients built against it.
    /// </summary>
    [DataContract(Namespace="http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoCodigo
    {
        /// <summary>
        /// FechaAlta is nullable, but it starts as DateTime.MinValue rather than null, so a new
        /// instance serializes a value unless the caller sets it to null.
        /// </summary>
        public DatoCodigo()
        {
            FechaAlta = DateTime.MinValue;
        }

        /// <summary>
        /// Código del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Codigo { get; set; }

        /// <summary>
        /// Nombre del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Nombre { get; set; }

        /// <summary>
        /// Cédula del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Cedula { get; set; }

        /// <summary>
        /// Razón social del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string RazonSoc { get; set; }

        /// <summary>
        /// Dirección del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Direccion { get; set; }

        /// <summary>
        /// Teléfono del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Telefono { get; set; }

        /// <summary>
        /// Fax del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Fax { get; set; }

        /// <summary>
        /// Email del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string EMail { get; set; }

        /// <summary>
        /// Código postal del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string CPostal { get; set; }

        /// <summary>
        /// TCredito del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public float TCredito { get; set; }

        /// <summary>
        /// Forma de pago del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string FormaPago { get; set; }

        /// <summary>
        /// Vendedor del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Vendedor { get; set; }

        /// <summary>
        /// Excento del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public bool Excento { get; set; }

        /// <summary>
        /// Comisión del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public float Comision { get; set; }

        /// <summary>
        /// TRuc del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string TRuc { get; set; }

        /// <summary>
        /// RUC del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Ruc { get; set; }

        /// <summary>
        /// Contacto 1 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Contacto1 { get; set; }

        /// <summary>
        /// Contacto 2 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Contacto2 { get; set; }

        /// <summary>
        /// Moneda del crédito del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string MCredito { get; set; }

        /// <summary>
        /// Fecha de nacimiento del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public DateTime FechaNac { get; set; }

        /// <summary>
        /// Habilitación del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public bool Habilitado { get; set; }

        /// <summary>
        /// Moenda de la factura del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string MFactura { get; set; }

        /// <summary>
        /// Observación 1 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Obs1 { get; set; }

        /// <summary>
        /// Observación 2 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Obs2 { get; set; }

        /// <summary>
        /// Grupo del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Grupo { get; set; }

        /// <summary>
        /// Lista del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Lista { get; set; }

        /// <summary>
        /// Tipo de Iva del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public int TIva { get; set; }

        /// <summary>
        /// TImp del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public int TImp { get; set; }

        /// <summary>
        /// Descuento1 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public float Dto1 { get; set; }

        /// <summary>
        /// Descuento2 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public float Dto2 { get; set; }

        /// <summary>
        /// Descuento3 del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public float Dto3 { get; set; }

        /// <summary>
        /// Sexo del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Sexo { get; set; }

        /// <summary>
        /// EstadoCivil del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string ECivil { get; set; }

        /// <summary>
        /// Pais del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Pais { get; set; }

        /// <summary>
        /// Departamento del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Depart { get; set; }

        /// <summary>
        /// ExentoIAdic del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public bool ExentoIAdic { get; set; }

        /// <summary>
        /// Datos adicionales del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Datos { get; set; }

        /// <summary>
        /// FechaAlta del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public DateTime? FechaAlta { get; set; }

        /// <summary>
        /// Cantidad de líneas del crédito del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public int Lineas { get; set; }

        /// <summary>
        /// TolCredito del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public int TolCredito { get; set; }

        /// <summary>
        /// Clase que indica la lista de vinculos del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember(Name = "Vinculos")]
        public Vinculo[] ListaVinculos { get; set; }

        /// <summary>
        /// Clase que indica la lista de atributos del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember(Name = "Atributos")]
        public Atributo[] ListaAtributos { get; set; }

        /// <summary>
        /// Texto del Cliente / Fletero / Proveedor
        /// </summary>
        [DataMember]
        public string Texto { get; set; }

        /// <summary>
        /// Localidad and EsGrupo have no Order, so the serializer places them alphabetically among
        /// the other members. Renaming a member also renames its wire element.
        /// </summary>
        [DataMember]
        public string Localidad { get; set; }

        /// <summary>
        /// When not set, this is false, and it is serialized as false, never omitted.
        /// </summary>
        [DataMember]
        public bool EsGrupo { get; set; }

    }
}
