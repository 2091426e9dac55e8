/*
 * Declares the article, photo, attribute, price, variety and lot data contracts read and written
 * by DataContractSerializer, and every DataContract here uses the same entidades contract
 * namespace. Foto, DatoArticulo, DatoArticuloAlternativo and DatoArticuloPrecio each have a
 * projection class of bool flags whose names match the data members. The projection's single
 * constructor argument sets every flag at once, so a caller can start from all on or all off and
 * then change individual flags. Derived contracts such as DatoArticuloAlternativo and
 * DatoArticuloPrecioCodigo extend a base class, and the serializer writes the base members before
 * the derived ones.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PSIGContracts
{        
    #region Foto

    /// <summary>
    /// Photo payload: the serializer writes Imagen as a base64 string, and HashMD5 is carried
    /// exactly as set, since nothing in these classes computes or checks it.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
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
    #region FotoProyeccion

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class FotoProyeccion
    {
        /// <summary>
        /// Sets all three flags to the same value. DataContractSerializer does not run this
        /// constructor when reading, so a received instance holds the flags from the message and
        /// false for any that are missing.
        /// </summary>
        public FotoProyeccion(bool p_valoresCargados)
        {
            Foto = p_valoresCargados;
            HashMD5 = p_valoresCargados;
            Nombre = p_valoresCargados;
        }

        [DataMember]
        public bool Nombre { get; set; }

        [DataMember]
        public bool Foto { get; set; }

        [DataMember]
        public bool HashMD5 { get; set; }
    }

    #endregion
    #region DatoArticuloAlternativo

    /// <summary>
    /// Derived from DatoArticulo: the serializer writes all inherited members first, then
    /// CodigosBarra, a list that sits alongside the single inherited Codigobarras string.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticuloAlternativo : DatoArticulo
    {
        [DataMember]
        public List<string> CodigosBarra { get; set; }
    }

    #endregion
    #region DatoArticulo

    /// <summary>
    /// Article record whose members keep EmitDefaultValue at its default of true, so null strings,
    /// null int? values and null arrays are written as nil elements rather than left out. All
    /// members are virtual except TipoVariedad.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticulo
    {
        [DataMember]
        public virtual string Articulo { get; set; }

        [DataMember]
        public virtual string Nombre { get; set; }

        [DataMember]
        public virtual string Grar { get; set; }

        [DataMember]
        public virtual string Lista { get; set; }

        [DataMember]
        public virtual string Familia { get; set; }

        [DataMember]
        public virtual int? Porc1 { get; set; }

        [DataMember]
        public virtual int? Porc2 { get; set; }

        [DataMember]
        public virtual string Ctrlstock { get; set; }

        /// <summary>
        /// Written under the element name Atributo, singular; the Atributos element on the wire
        /// holds ListaAtributos instead. For example, an article with Atributos set to x and one
        /// attribute item serializes as an Atributo element containing x plus an Atributos element
        /// containing the array.
        /// </summary>
        [DataMember(Name = "Atributo")]
        public virtual string Atributos { get; set; }

        [DataMember]
        public virtual string Activo { get; set; }

        [DataMember]
        public virtual int? Lineas_txt { get; set; }

        [DataMember]
        public virtual string Nombreext { get; set; }

        [DataMember]
        public virtual string Codigobarras { get; set; }

        [DataMember]
        public virtual string Claveauxiliar { get; set; }

        [DataMember]
        public virtual string Ubicacion { get; set; }

        [DataMember]
        public virtual string Abc { get; set; }

        [DataMember]
        public virtual string Zafra { get; set; }

        [DataMember]
        public virtual string Partida { get; set; }

        [DataMember]
        public virtual string Serie { get; set; }

        [DataMember]
        public virtual string Fechavto { get; set; }

        [DataMember]
        public virtual string Texto { get; set; }

        [DataMember(Name = "Atributos")]
        public virtual Atributo[] ListaAtributos { get; set; }

        /// <summary>
        /// Written under the element name Vinculos rather than ListaVinculos, the same pattern used
        /// for ListaAtributos.
        /// </summary>
        [DataMember(Name = "Vinculos")]
        public virtual Vinculo[] ListaVinculos { get; set; }

        [DataMember]
        public virtual Foto[] Imagen { get; set; }

        /// <summary>
        /// Not virtual, unlike the other members, so subclasses cannot override it;
        /// DatoArticuloProyeccion has no flag with this name.
        /// </summary>
        [DataMember]
        public string TipoVariedad { get; set; }
    }

    #endregion
    #region Adicional

    /// <summary>
    /// Base for Atributo and Vinculo. Posicion and ValorNegado are non-nullable, so they are always
    /// written, as 0 and false when never set.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class Adicional
    {
        [DataMember]
        public virtual int Posicion { get; set; }

        [DataMember]
        public virtual string Valor { get; set; }

        [DataMember]
        public virtual bool ValorNegado { get; set; }
    }

    #endregion
    #region Atributo

    /// <summary>
    /// Adds no members, but it has its own contract name, Atributo, which keeps it distinct from
    /// Vinculo on the wire.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class Atributo : Adicional
    {
        public Atributo() { }
    }

    #endregion
    #region Vinculo

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class Vinculo : Adicional
    {
        public Vinculo() { }
    }
    #endregion
    #region DatoArticuloAlternativoProyeccion

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticuloAlternativoProyeccion : DatoArticuloProyeccion
    {
        /// <summary>
        /// The base constructor sets the inherited flags; this one sets CodigosBarra to the same
        /// value.
        /// </summary>
        public DatoArticuloAlternativoProyeccion(bool p_valoresCargados) :
            base(p_valoresCargados)
        {
           CodigosBarra = p_valoresCargados; 
        }

        [DataMember]
        public bool CodigosBarra { get; set; }
    }

    #endregion
    #region DatoArticuloProyeccion       

    /// <summary>
    /// Each bool shares its C# name with a DatoArticulo member, and Imagen nests a FotoProyeccion
    /// for the photo fields. Flag element names follow the C# names, so the flag Atributos pairs
    /// with the string that DatoArticulo writes as Atributo, and the flag ListaAtributos pairs with
    /// the array written as Atributos. Example: new DatoArticuloProyeccion(false) followed by
    /// Articulo = true and Nombre = true leaves only those two flags set.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticuloProyeccion
    {
       /// <summary>
       /// Sets every flag to the argument and builds a FotoProyeccion with the same value. Imagen
       /// is never null after construction.
       /// </summary>
       public DatoArticuloProyeccion(bool p_valoresCargados)
        {
            // Deserialization skips this constructor, so a received projection that has no Imagen
            // element ends up with Imagen null.
            Imagen = new FotoProyeccion(p_valoresCargados);
            Articulo = p_valoresCargados;
            Nombre = p_valoresCargados;
            Grar = p_valoresCargados;
            Lista = p_valoresCargados;
            Familia = p_valoresCargados;
            Porc1 = p_valoresCargados;
            Porc2 = p_valoresCargados;
            Ctrlstock = p_valoresCargados;
            Atributos = p_valoresCargados;
            Activo = p_valoresCargados;
            Lineas_txt = p_valoresCargados;
            Nombreext = p_valoresCargados;
            Codigobarras = p_valoresCargados;
            Claveauxiliar = p_valoresCargados;
            Ubicacion = p_valoresCargados;
            Abc = p_valoresCargados;
            Zafra = p_valoresCargados;
            Partida = p_valoresCargados;
            Serie = p_valoresCargados;
            Fechavto = p_valoresCargados;
            Texto = p_valoresCargados;
            ListaAtributos = p_valoresCargados;
            ListaVinculos = p_valoresCargados;
        }
        
        [DataMember]
        public FotoProyeccion Imagen { get; set; }

        [DataMember]
        public bool Articulo { get; set; }

        [DataMember]
        public bool Nombre { get; set; }

        [DataMember]
        public bool Grar { get; set; }

        [DataMember]
        public bool Lista { get; set; }

        [DataMember]
        public bool Familia { get; set; }

        [DataMember]
        public bool Porc1 { get; set; }

        [DataMember]
        public bool Porc2 { get; set; }

        [DataMember]
        public bool Ctrlstock { get; set; }

        [DataMember]
        public bool Atributos { get; set; }

        [DataMember]
        public bool Activo { get; set; }

        [DataMember]
        public bool Lineas_txt { get; set; }

        [DataMember]
        public bool Nombreext { get; set; }

        [DataMember]
        public bool Codigobarras { get; set; }

        [DataMember]
        public bool Claveauxiliar { get; set; }

        [DataMember]
        public bool Ubicacion { get; set; }

        [DataMember]
        public bool Abc { get; set; }

        [DataMember]
        public bool Zafra { get; set; }

        [DataMember]
        public bool Partida { get; set; }

        [DataMember]
        public bool Serie { get; set; }

        [DataMember]
        public bool Fechavto { get; set; }

        [DataMember]
        public bool Texto { get; set; }

        [DataMember]
        public bool ListaAtributos { get; set; }

        [DataMember]
        public bool ListaVinculos { get; set; }    
    }

    #endregion

    #region Precios
    

    #region DatoArticulosPreciosRequest

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticulosPreciosRequest
    {
        [DataMember]
        public List<ListaDePreciosRequest> Listas { get; set; }
    }

    #endregion

    #region DatoArticulosPreciosResponse

    /// <summary>
    /// Groups prices per article: each ArticuloPrecio holds one article code and the list of its
    /// prices.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticulosPreciosResponse
    {
        [DataMember]
        public List<ArticuloPrecio> ArticuloPrecio { get; set; }
    }
    #endregion

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class ArticuloPrecio 
    {
        [DataMember]
        public String Articulo { get; set; }

        [DataMember]
        public List<ListaDePreciosResponse> Precios { get; set; }
    }

    #region DatoArticuloPrecio

    /// <summary>
    /// One price row. Precio is a float and Fecha is a non-nullable DateTime, so an unset Fecha is
    /// written as DateTime.MinValue rather than omitted.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticuloPrecio
    {
     
        [DataMember]
        public String Articulo { get; set; }

        [DataMember]
        public string Lista { get; set; }

        [DataMember]
        public string Moneda { get; set; }

        [DataMember]
        public float Precio { get; set; }

        [DataMember]
        public DateTime Fecha { get; set; }

        [DataMember]
        public string Unidad { get; set; }
    }

    /// <summary>
    /// Same row plus Codigo, which the serializer writes after the inherited members.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticuloPrecioCodigo : DatoArticuloPrecio
    {

        [DataMember]
        public string Codigo { get; set; }
    }


    #endregion
    #region DatoArticuloPrecioProyeccion

    /// <summary>
    /// Six flags, one for each DatoArticuloPrecio member by name, and the constructor sets all six
    /// to its argument. Example: constructing with false and then setting Precio = true leaves only
    /// Precio set.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoArticuloPrecioProyeccion
    {
        public DatoArticuloPrecioProyeccion(bool p_valoresCargados)
        {
            Articulo = p_valoresCargados;
            Lista = p_valoresCargados;
            Moneda = p_valoresCargados;
            Precio = p_valoresCargados;
            Fecha = p_valoresCargados;
            Unidad = p_valoresCargados;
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
    }
    #endregion
    #endregion


    #region Variedades


    #region DatoTipoVariedad
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoTipoVariedad
    {

        /// <summary>
        /// Explicit Order makes the serializer write Variedad, Descripcion, Partidas in that
        /// sequence. Without it, members would be written alphabetically, which puts Descripcion
        /// first and Variedad last.
        /// </summary>
        [DataMember (Order=0)]
        public string Variedad { get; set; }

        [DataMember (Order=1)]
        public string Descripcion { get; set; }

        [DataMember (Order=2)]
        public List<DatoTipoVariedadPartida> Partidas { get; set; }

    }
    #endregion

    #region DatoTipoVariedadPartida

    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatoTipoVariedadPartida
    {
        [DataMember]
        public string Descripcion { get; set; }

        /// <summary>
        /// Nullable, so a partida with no position is written as a nil element instead of 0.
        /// </summary>
        [DataMember]
        public int? Posicion { get; set; }

        [DataMember]
        public string Partida { get; set; }

    }
    #endregion

    #endregion

    #region DatosPartidas

    #region DatosPartida

    /// <summary>
    /// Pairs a status string with article, deposit and lot collections, all written as nil elements
    /// when null.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/psig5.4/entidades")]
    public class DatosPartida
    {
        [DataMember]
        public string Estado { get; set; }

        [DataMember]
        public CollectionArticulos Articulos { get; set; }

        [DataMember]
        public CollectionDepositos Depositos { get; set; }


        [DataMember]
        public CollectionPartidas Partidas { get; set; }
    }
    #endregion
    /// <summary>
    /// Has no DataContract attribute, so DataContractSerializer would handle it as a plain type and
    /// serialize its public read-write property NombrePartida.
    /// </summary>
    public class Partida
    {
        

        public string NombrePartida { get; set; }
    }
    #endregion
}
