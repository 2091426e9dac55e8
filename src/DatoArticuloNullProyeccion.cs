/*
 * Holds one bool per named field (twenty-four in all) and is serialized through
 * DataContractSerializer. The constructor is the only way to build it in code, and it gives every
 * flag the same starting value. Callers then switch single flags on or off. No other state is
 * shared, and no method reads the flags.
 */
namespace PSIGContracts
{
    using System.Data.SqlClient;
    using System.Runtime.Serialization;

    /// <summary>
    /// No member sets an Order, so the serializer writes the flags in alphabetical order of name,
    /// not in the order declared here. Renaming a flag can therefore move its element in the XML.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DatoArticuloNullProyeccion
    {
        [DataMember]
        public bool Imagen { get; set; }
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

        /// <summary>
        /// With no parameterless constructor, code must pick a starting value. True sets every flag
        /// and false clears every one; for example, new DatoArticuloNullProyeccion(false) followed
        /// by Nombre = true leaves only Nombre set. DataContractSerializer runs no constructor when
        /// it deserializes, so a flag missing from an incoming message stays false whatever
        /// argument was used.
        /// </summary>
        public DatoArticuloNullProyeccion(bool p_valoresCargados)
        {
            // A newly added flag needs its own assignment here as well, or it starts false even
            // when true is passed.
            this.Imagen = p_valoresCargados;
            this.Articulo = p_valoresCargados;
            this.Nombre = p_valoresCargados;
            this.Grar = p_valoresCargados;
            this.Lista = p_valoresCargados;
            this.Familia = p_valoresCargados;
            this.Porc1 = p_valoresCargados;
            this.Porc2 = p_valoresCargados;
            this.Ctrlstock = p_valoresCargados;
            this.Atributos = p_valoresCargados;
            this.Activo = p_valoresCargados;
            this.Lineas_txt = p_valoresCargados;
            this.Nombreext = p_valoresCargados;
            this.Codigobarras = p_valoresCargados;
            this.Claveauxiliar = p_valoresCargados;
            this.Ubicacion = p_valoresCargados;
            this.Abc = p_valoresCargados;
            this.Zafra = p_valoresCargados;
            this.Partida = p_valoresCargados;
            this.Serie = p_valoresCargados;
            this.Fechavto = p_valoresCargados;
            this.Texto = p_valoresCargados;
            this.ListaAtributos = p_valoresCargados;
            this.ListaVinculos = p_valoresCargados;
        }
    }
}
