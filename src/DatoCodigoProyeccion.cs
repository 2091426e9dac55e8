/*
 * Holds one boolean flag for each member of DatoCodigo, under the same names, and is sent as a
 * data contract in the same namespace. The only constructor copies one value into all 45 flags,
 * giving an all-true or all-false starting point that callers then change one flag at a time.
 * Because no member sets an Order, the serializer writes the flags sorted by name rather than in
 * declaration order.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PSIGContracts
{
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoCodigoProyeccion
    {
        /// <summary>
        /// There is no parameterless constructor, so every caller must choose a starting value. For
        /// example, new DatoCodigoProyeccion(false) followed by setting Codigo and Nombre to true
        /// leaves exactly those two flags true. The data contract serializer does not run this
        /// constructor when reading a message, so deserialized flags come only from the message,
        /// and a flag missing from it stays false.
        /// </summary>
        public DatoCodigoProyeccion(bool p_valoresCargados)
        {
            // Every flag below receives the same argument. A flag added to the class but left out
            // of this list would start false even when true is passed.
            this.Codigo = p_valoresCargados;
            this.Nombre = p_valoresCargados;
            this.Cedula = p_valoresCargados;
            this.RazonSoc = p_valoresCargados;
            this.Direccion = p_valoresCargados;
            this.Telefono = p_valoresCargados;
            this.Fax = p_valoresCargados;
            this.EMail = p_valoresCargados;
            this.CPostal = p_valoresCargados;
            this.TCredito = p_valoresCargados;
            this.FormaPago = p_valoresCargados;
            this.Vendedor = p_valoresCargados;
            this.Excento = p_valoresCargados;
            this.Comision = p_valoresCargados;
            this.TRuc = p_valoresCargados;
            this.Ruc = p_valoresCargados;
            this.Contacto1 = p_valoresCargados;
            this.Contacto2 = p_valoresCargados;
            this.MCredito = p_valoresCargados;
            this.FechaNac = p_valoresCargados;
            this.Habilitado = p_valoresCargados;
            this.MFactura = p_valoresCargados;
            this.Obs1 = p_valoresCargados;
            this.Obs2 = p_valoresCargados;
            this.Grupo = p_valoresCargados;
            this.Lista = p_valoresCargados;
            this.TIva = p_valoresCargados;
            this.TImp = p_valoresCargados;
            this.Dto1 = p_valoresCargados;
            this.Dto2 = p_valoresCargados;
            this.Dto3 = p_valoresCargados;
            this.Sexo = p_valoresCargados;
            this.ECivil = p_valoresCargados;
            this.Pais = p_valoresCargados;
            this.Depart = p_valoresCargados;
            this.ExentoIAdic = p_valoresCargados;
            this.Datos = p_valoresCargados;
            this.FechaAlta = p_valoresCargados;
            this.Lineas = p_valoresCargados;
            this.TolCredito = p_valoresCargados;
            // Vinculos and Atributos match the wire names that DatoCodigo gives to ListaVinculos
            // and ListaAtributos through DataMember Name, not their property names.
            this.Vinculos = p_valoresCargados;
            this.Atributos = p_valoresCargados;
            this.Texto = p_valoresCargados;
            this.Localidad = p_valoresCargados;
            this.EsGrupo = p_valoresCargados;
        }

        /// <summary>
        /// With no Order set, this flag is placed on the wire by its name. For example, Atributos
        /// is written before Codigo even though it is declared much later.
        /// </summary>
        [DataMember]
        public bool Codigo { get; set; }

        [DataMember]
        public bool Nombre { get; set; }

        [DataMember]
        public bool Cedula { get; set; }

        [DataMember]
        public bool RazonSoc { get; set; }

        [DataMember]
        public bool Direccion { get; set; }

        [DataMember]
        public bool Telefono { get; set; }

        [DataMember]
        public bool Fax { get; set; }

        [DataMember]
        public bool EMail { get; set; }

        [DataMember]
        public bool CPostal { get; set; }

        [DataMember]
        public bool TCredito { get; set; }

        [DataMember]
        public bool FormaPago { get; set; }

        [DataMember]
        public bool Vendedor { get; set; }

        [DataMember]
        public bool Excento { get; set; }

        [DataMember]
        public bool Comision { get; set; }

        [DataMember]
        public bool TRuc { get; set; }

        [DataMember]
        public bool Ruc { get; set; }

        [DataMember]
        public bool Contacto1 { get; set; }

        [DataMember]
        public bool Contacto2 { get; set; }

        [DataMember]
        public bool MCredito { get; set; }

        [DataMember]
        public bool FechaNac { get; set; }

        [DataMember]
        public bool Habilitado { get; set; }

        [DataMember]
        public bool MFactura { get; set; }

        [DataMember]
        public bool Obs1 { get; set; }

        [DataMember]
        public bool Obs2 { get; set; }

        [DataMember]
        public bool Grupo { get; set; }

        [DataMember]
        public bool Lista { get; set; }

        [DataMember]
        public bool TIva { get; set; }

        [DataMember]
        public bool TImp { get; set; }

        [DataMember]
        public bool Dto1 { get; set; }

        [DataMember]
        public bool Dto2 { get; set; }

        [DataMember]
        public bool Dto3 { get; set; }

        [DataMember]
        public bool Sexo { get; set; }

        [DataMember]
        public bool ECivil { get; set; }

        [DataMember]
        public bool Pais { get; set; }

        [DataMember]
        public bool Depart { get; set; }

        [DataMember]
        public bool ExentoIAdic { get; set; }

        [DataMember]
        public bool Datos { get; set; }

        /// <summary>
        /// This is a plain bool, although the DatoCodigo member of the same name is a nullable
        /// DateTime.
        /// </summary>
        [DataMember]
        public bool FechaAlta { get; set; }

        [DataMember]
        public bool Lineas { get; set; }

        [DataMember]
        public bool TolCredito { get; set; }

        /// <summary>
        /// Each of these two flags pairs with a whole array member of DatoCodigo, not with the
        /// array's elements.
        /// </summary>
        [DataMember]
        public bool Vinculos { get; set; }

        [DataMember]
        public bool Atributos { get; set; }

        [DataMember]
        public bool Texto { get; set; }

        [DataMember]
        public bool Localidad { get; set; }
        
        [DataMember]
        public bool EsGrupo { get; set; }


    }
}
