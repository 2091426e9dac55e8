namespace PSIGContracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Líneas de extra de una boleta de horas
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Linea
    {
        /// <summary>
        /// Fecha de la línea
        /// </summary>
        [DataMember]
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Número de línea
        /// </summary>
        [DataMember]
        public int NumLinea { get; set; }

        /// <summary>
        /// Código de técnico
        /// </summary>
        [DataMember]
        public string Tecnico { get; set; }

        /// <summary>
        /// Nombre del técnico
        /// </summary>
        [DataMember]
        public string NombreTecnico { get; set; }

        /// <summary>
        /// Hora de comienzo de las horas
        /// </summary>
        [DataMember]
        public int HoraComienzo { get; set; }

        /// <summary>
        /// Hora de fin de las horas.
        /// </summary>
        [DataMember]
        public int HoraFin { get; set; }

        /// <summary>
        /// Horas de la línea.
        /// </summary>
        [DataMember]
        public string Horas { get; set; }

        /// <summary>
        /// Horas digitadas
        /// </summary>
        [DataMember]
        public string HorasDigitadas { get; set; }

        /// <summary>
        /// Estado de ese campo del custom
        /// </summary>
        [DataMember]
        public string Estado { get; set; }

        /// <summary>
        /// Campo de trabajo realizado
        /// </summary>
        [DataMember]
        public string TrabajoRealizado { get; set; }
    }

    /// <summary>
    /// Boleta de horas
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Boleta
    {
        /// <summary>
        /// Fecha de la boleta
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Número de Boleta
        /// </summary>
        [DataMember(Order = 2)]
        public double NumBoleta { get; set; }

        /// <summary>
        /// Solicitante de la boleta
        /// </summary>
        [DataMember(Order = 2)]
        public string Solicitante { get; set; }

        /// <summary>
        /// id del técnico
        /// </summary>
        [DataMember(Order = 2)]
        public string Encargado { get; set; }

        /// <summary>
        /// Nombre del técnico
        /// </summary>
        [DataMember(Order = 2)]
        public string NombreEncargado { get; set; }

        /// <summary>
        /// Total de horas de la boleta
        /// </summary>
        [DataMember(Order = 4)]
        public string TotalHorasBoleta { get; set; }

        /// <summary>
        /// Antecedentes de la boleta
        /// </summary>
        [DataMember(Order = 3)]
        public string Antecedentes { get; set; }

        /// <summary>
        /// Campo de trabajo realizado de la boleta
        /// </summary>
        [DataMember(Order = 5)]
        public string Facturacion { get; set; }

        /// <summary>
        /// Líneas de horas extras
        /// </summary>
        [DataMember(Order = 6)]
        public Linea[] Lineas { get; set; }
    }

    /// <summary>
    /// Datos del cliente
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class Cliente
    {
        /// <summary>
        /// Código del Cliente
        /// </summary>
        [DataMember]
        public string Codigo { get; set; }

        /// <summary>
        /// Nombre del cliente
        /// </summary>
        [DataMember]
        public string Nombre { get; set; }

        /// <summary>
        /// Código del contrato de mantenimiento
        /// </summary>
        [DataMember]
        public string Contrato { get; set; }

        /// <summary>
        /// Nombre del contrato de mantenimiento
        /// </summary>
        [DataMember]
        public string NombreContrato { get; set; }

        /// <summary>
        /// Producto que esta bajo mantenimiento
        /// </summary>
        [DataMember]
        public string Producto { get; set; }

        /// <summary>
        /// Versión.
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// Total de horas contratadas
        /// </summary>
        [DataMember]
        public int HorasContratadas { get; set; }

        /// <summary>
        /// Código de cuenta contratada
        /// </summary>
        [DataMember]
        public string ContratoPorCuenta { get; set; }
    }

    /// <summary>
    /// Boletas de horas extras del cliente.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig/entidades")]
    public class BoletasCliente
    {
        /// <summary>
        /// Datos del cliente.
        /// </summary>
        [DataMember(Order = 1)]
        public Cliente Cliente { get; set; }

        /// <summary>
        /// Boletas del cliente.
        /// </summary>
        [DataMember(Order = 2)]
        public Boleta[] Boletas { get; set; }
    }
}
