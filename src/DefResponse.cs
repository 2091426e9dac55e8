/*
 * Defines the data contracts that wrap service replies: a base pair of ResponseCode and
 * ResponseDesc, plus one subclass per payload type that adds a typed ResponseValue. For entity
 * data, the subclass adds a type name and a string value instead. A caller reads the code and
 * description from the base, then the value from the subclass. Variable is the element type of
 * ResponseListaVariable, and Media pairs a name and type with raw file bytes.
 */
namespace PSIGContracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;


    /// <summary>
    /// The derived replies inherit these two members, so DataContractSerializer writes them before
    /// each subclass's ResponseValue. With no Order set, they are written alphabetically,
    /// ResponseCode before ResponseDesc.
    /// </summary>
    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseContract
    {
        [DataMember]
        public string ResponseDesc { get; set; }
        [DataMember]
        public int ResponseCode { get; set; }
    }

    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseDouble : ResponseContract
    {
        [DataMember]
        public double ResponseValue { get; set; }
    }

    /// <summary>
    /// A null list is written as a nil element and an empty list as an empty element, so readers
    /// can tell the two apart.
    /// </summary>
    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseDatoArticuloPrecio : ResponseContract
    {
        [DataMember]
        public List<DatoArticuloPrecio> ResponseValue { get; set; }
    }
        
    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseString : ResponseContract
    {
        [DataMember]
        public String ResponseValue { get; set; }
    }

    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseDateTime : ResponseContract
    {
        [DataMember]
        public DateTime ResponseValue { get; set; }
    }

    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseBoolean : ResponseContract
    {
        [DataMember]
        public bool ResponseValue { get; set; }
    }

    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponsePartidaSaldoArray : ResponseContract
    {
        [DataMember]
        public List<PartidaSaldo> ResponseValue { get; set; }
    }        

    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseDepositoSaldoArray : ResponseContract
    {
        [DataMember]
        public List<DepositoSaldo> ResponseValue { get; set; }
    }

    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseDepositoArticuloSaldoArray : ResponseContract
    {
        [DataMember]
        public List<DepositoArticuloSaldo> ResponseValue { get; set; }
    }

    /// <summary>
    /// The value travels as a string together with ResponseType, a string that names how to read
    /// it; nothing here converts it.
    /// </summary>
    [DataContract(Namespace="http://www.zallenix.com.uy/psig/entidades")]
    public class ResponseDatoEntidad : ResponseContract
    {
        [DataMember]
        public String ResponseType { get; set; }
        [DataMember]
        public String ResponseValue { get; set; }
    }   
      
    /// <summary>
    /// This contract sets no Namespace, so the serializer derives its XML namespace from the CLR
    /// namespace rather than using the fixed one the other replies share.
    /// </summary>
    [DataContract()]
    public class ResponseListaVariable : ResponseContract
    {
        [DataMember]
        public List<Variable> ResponseValue { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Variable
    {
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public string Tipo { get; set; }
        [DataMember]
        public string Valor { get; set; }        
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Media
    {
        [DataMember]
        public string Nombre { get; set; }
        [DataMember]
        public string Tipo { get; set; }
        /// <summary>
        /// The serializer writes a byte array as base64 text in the XML.
        /// </summary>
        [DataMember]
        public byte[] Archivo { get; set; }
    }
}
