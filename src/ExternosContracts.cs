/*
 * Defines grid contracts in which a header list describes columns by idColumna, name and type.
 * Each row holds Campo cells, and each cell carries a column id plus its value in whichever typed
 * slot is set. MonitorContract pairs headers with dated document rows, while MasDatos pairs them
 * with bare rows. The later classes describe database fields, field values with an operator, and a
 * paged result of string rows.
 */
namespace PSIGContracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    // Classes
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class MonitorContract
    {
        [DataMember(Order = 1)]
        public List<Header> Cabezal { get; set; }

        [DataMember(Order = 2)]
        public List<Fila> Filas { get; set; }

        /// <summary>
        /// rutinaCarga has no DataMember, so it is never written to or read from the XML and exists
        /// only in process.
        /// </summary>
        public string rutinaCarga { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class MasDatos
    {
        [DataMember(Order = 1 ,EmitDefaultValue=false)]
        public List<Header> Cabezal { get; set; }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public List<FilaMasDat> Filas { get; set; }

        public string rutinaCarga { get; set; }
    }
    
    /// <summary>
    /// Every value slot has EmitDefaultValue=false, so a null slot is left out of the XML and a
    /// cell shows only the slots that were set. idColumna is always written, even when it is 0.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class Campo
    {
        [DataMember(IsRequired = false, EmitDefaultValue=false)]
        public string ValorStr { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<short> ValorShort { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<int> ValorInt { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<double> ValorDouble { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<decimal> ValorDecimal { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<bool> ValorBool { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<DateTime> ValorDateTime { get; set; }
        
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Nullable<long> ValorLong { get; set; }
                
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ValorByte { get; set; }

        [DataMember(IsRequired = false)]
        public int idColumna { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class Header
    {
        public Header()
        {
           this.llamarRutina = false;
        }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string NombreColumna { get; set; }

        [DataMember(Order=3, EmitDefaultValue = false)]
        
        public string TipoColumna { get; set; }

        /// <summary>
        /// Order 1 puts idColumna first on the wire, although it is declared after the other two.
        /// devolver, llamarRutina and nombreRutina have no DataMember and are never serialized.
        /// </summary>
        [DataMember(Order = 1)]
        public int idColumna { get; set; }
        public bool devolver { get; set; }

        public bool llamarRutina { get; set; }

        public string nombreRutina { get; set; }

    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class Fila
    {
        [DataMember(Order = 1)]
        public DateTime Fecha { get; set; }

        [DataMember(Order = 2)]
        public string TipoDoc { get; set; }

        [DataMember(Order = 3)]
        public double Numero { get; set; }

        [DataMember(Order = 4)]
        public List<Campo> Datos { get; set; }

        /// <summary>
        /// With EmitDefaultValue=false, a row without a transaction leaves the element out entirely
        /// instead of writing a nil one.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public TransaccionContract Transaccion { get; set; }
    }
    
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class FilaMasDat
    {
       

        [DataMember(Order = 1, EmitDefaultValue = false)]
        public List<Campo> Datos { get; set; }

       
    }


    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DbFieldBase
    {
       [DataMember] public string Nombre { get; set; }
       [DataMember] public string TypeField { get; set; } 
    }


    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class DbField : DbFieldBase
    {
       [DataMember] public string Value { get; set; }
       [DataMember] public OperadoresLogicos Operador { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class PagingEntity
    {
       
       [DataMember]
       public string TableName { get; set; }

       [DataMember]
       public List<string> PK { get; set; }

       [DataMember]
       public bool Complejo { get; set; }

    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class PagingResult
    {
        [DataMember]
        public List<DbFieldBase> Campos { get; set; }

        /// <summary>
        /// Rows are carried as arrays of strings, so every value must be rendered to text whatever
        /// its TypeField in Campos says.
        /// </summary>
        [DataMember]
        public List<string[]> Valores { get; set; }
    }
}
