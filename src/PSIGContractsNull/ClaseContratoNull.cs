/*
 * Declares null-tolerant variants of the attribute, link, location, customer code, photo and
 * article contracts under a separate entidadesNull contract namespace, so they never clash on the
 * wire with the same-named types in PSIGContracts. Value fields are Nullable throughout.
 * DatoCodigoNull and DatoArticuloNull mark every member EmitDefaultValue = false, so a null member
 * is left out of the message entirely. A sender can therefore fill in only the fields it means to
 * send, and a receiver sees every omitted field as null.
 */
using System;
using System.Runtime.Serialization;

namespace PSIGContractsNull
{
    #region ABSTRACTAS
    /// <summary>
    /// Shared base for AtributoNull and VinculoNull. Unlike Adicional, Posicion and ValorNegado are
    /// nullable here, but these members keep EmitDefaultValue at true, so nulls are still written
    /// as nil elements.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull")]
    public class AdicionalNull
    {
        [DataMember]
        public virtual System.Nullable<int> Posicion { get; set; }

        [DataMember]
        public virtual string Valor { get; set; }

        [DataMember]
        public virtual System.Nullable<bool> ValorNegado { get; set; }

        /// <summary>
        /// Instances created in code start with ValorNegado false rather than null, so it is
        /// written as false. DataContractSerializer does not run constructors when reading, so a
        /// received item that lacks the element keeps ValorNegado null.
        /// </summary>
        public AdicionalNull()
        {
            ValorNegado = false;
        }
    }
    #endregion

    #region Atributo

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull")]
    public class AtributoNull : AdicionalNull
    {
        public AtributoNull() { }
    }
    #endregion

    #region Vinculo

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull")]
    public class VinculoNull : AdicionalNull
    {
        public VinculoNull() { }
    }
    #endregion


    #region Ubicacion
    /// <summary>
    /// Contract name is Ubicacion, not UbicacionNull, so on the wire the type and its Ubicacion
    /// member share a name. Local and Ubicacion are both always written, as nil when null.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull", Name = "Ubicacion")]
    public class UbicacionNull
    {
        [DataMember]
        public virtual string Local { get; set; }

        [DataMember]
        public virtual string Ubicacion { get; set; }

        public UbicacionNull() { }

    }

    #endregion

    #region DatoCodigo

    /// <summary>
    /// Customer-code record in which every member is omitted when null. Example: an instance with
    /// only Codigo set to C1 serializes to a single Codigo element. Nullable members are omitted
    /// only when null, so Excento = false or Dto1 = 0 is still written.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull")]
    public class DatoCodigoNull
    {
        [DataMember(EmitDefaultValue = false)]
        public String Codigo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Nombre { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Cedula { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String RazonSoc { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Direccion { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Telefono { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Fax { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String EMail { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String CPostal { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<float> TCredito { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String FormaPago { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Vendedor { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<bool> Excento { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<float> Comision { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String TRuc { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Ruc { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Contacto1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Contacto2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MCredito { get; set; }

        /// <summary>
        /// FechaNac and FechaAlta are nullable, so an unknown date is omitted rather than written
        /// as DateTime.MinValue.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> FechaNac { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<bool> Habilitado { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String MFactura { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Obs1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Obs2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Grupo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Lista { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<int> TIva { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<int> TImp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<float> Dto1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<float> Dto2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<float> Dto3 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Sexo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String ECivil { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Pais { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Depart { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<bool> ExentoIAdic { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Datos { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> FechaAlta { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<int> Lineas { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<int> TolCredito { get; set; }

        /// <summary>
        /// Written under the element names Vinculos and Atributos, the same names DatoArticuloNull
        /// uses for its arrays. An empty array is not null, so it is still written.
        /// </summary>
        [DataMember(Name = "Vinculos", EmitDefaultValue = false)]
        public VinculoNull[] ListaVinculos { get; set; }

        [DataMember(Name = "Atributos", EmitDefaultValue = false)]
        public AtributoNull[] ListaAtributos { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Texto { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public String Localidad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<bool> EsGrupo { get; set; }
    }
    #endregion



    #region Foto

    /// <summary>
    /// Photo contract in the entidadesNull namespace, separate from PSIGContracts.Foto despite the
    /// shared class name. Its members keep EmitDefaultValue at true, so a null Nombre or Imagen is
    /// written as nil, and Imagen goes out as base64.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull")]
    public class Foto
    {
        [DataMember]
        public string Nombre { get; set; }

        [DataMember]
        public Byte[] Imagen { get; set; }

        [DataMember]
        public string HashMD5 { get; set; }
    }


    #endregion


    #region DatoArticulo

    /// <summary>
    /// Has the same members, C# names and element names as PSIGContracts.DatoArticulo, with element
    /// types taken from this namespace, plus ListaUbicaciones. It does not derive from
    /// DatoArticulo, so converting between the two means copying each member.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidadesNull")]
    public class DatoArticuloNull
    {
        [DataMember(EmitDefaultValue = false)]
        public virtual String Articulo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Nombre { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Grar { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Lista { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Familia { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Nullable<int> Porc1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Nullable<int> Porc2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Ctrlstock { get; set; }

        /// <summary>
        /// The Atributo element holds this string, while the Atributos element holds
        /// ListaAtributos, the same split DatoArticulo uses.
        /// </summary>
        [DataMember(Name = "Atributo", EmitDefaultValue = false)]
        public virtual String Atributos { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Activo { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Nullable<int> Lineas_txt { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Nombreext { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Codigobarras { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Claveauxiliar { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Ubicacion { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Abc { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Zafra { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Partida { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Serie { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Fechavto { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public virtual String Texto { get; set; }

        [DataMember(Name = "Atributos", EmitDefaultValue = false)]
        public virtual AtributoNull[] ListaAtributos { get; set; }

        [DataMember(Name = "Vinculos", EmitDefaultValue = false)]
        public virtual VinculoNull[] ListaVinculos { get; set; }

     
        [DataMember(EmitDefaultValue = false)]
        public virtual Foto[] Imagen { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string TipoVariedad { get; set; }

        /// <summary>
        /// Written as Ubicaciones and left out when null. Each item is a UbicacionNull, whose own
        /// members are written even when null.
        /// </summary>
        [DataMember(Name = "Ubicaciones", EmitDefaultValue = false)]
        public virtual UbicacionNull[] ListaUbicaciones { get; set; }



    }

    #endregion

}
