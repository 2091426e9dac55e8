/*
 * Defines the shapes exchanged for physical stock queries. Each pairs a state with an article and
 * a depot, given either as single codes or as lists, and the Dato classes that derive from a base
 * add a date. Each such derived class adds Fecha through a private field, with an Order that
 * follows the base members it inherits. String collection contracts and price list request and
 * response types sit alongside them. Several types carry no DataContract attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace PSIGContracts
{
    /// <summary>
    /// Clase base para DatoStockFisico
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoBase
    {
        /// <summary>
        /// Order starts at 0 here, so Estado is written first, then Articulo and Deposito.
        /// </summary>
        [DataMember(Order = 0)]
        public string Estado { get; set; }

        [DataMember(Order = 1)]
        public string Articulo { get; set; }

        [DataMember(Order = 2)]
        public string Deposito { get; set; }

    }

    /// <summary>
    /// Clase para el intercambio de valores del concepto Stock Fisico con los Webservices
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoBaseListaArticulo
    {
        [DataMember(Order = 0)]
        public string Estado { get; set; }

        /// <summary>
        /// Each list element is an Articulo that holds only a Codigo string.
        /// </summary>
        [DataMember(Order = 1)]
        public List<Articulo> Articulos { get; set; }

        [DataMember(Order = 2)]
        public string Deposito { get; set; }

    }


    public class DatoStockFisicoBaseDepositoListaArticulo
    {

        [DataMember(Order = 0)]
        public string Estado { get; set; }

        [DataMember(Order = 1)]
        public List<Articulo> Articulos { get; set; }
        
        
        /// <summary>
        /// Depots are given as ListaDepositos objects that each hold a Nombre, not as the single
        /// Deposito string used by the other base classes.
        /// </summary>
        [DataMember(Order = 2)]
        public List<ListaDepositos> Depositos { get; set; }

    }

    /// <summary>
    /// Lista de Depositos
    /// </summary>
    public class ListaDepositos 
    {
        public string Nombre { get; set; }

    }

    #region COLECCIONES

    /// <summary>
    /// Coleccion Colecciones [DataMember]
    /// </summary>
    [CollectionDataContract(ItemName="Deposito")]
    public class CollectionDepositos : System.Collections.ObjectModel.Collection<string>
    {
        public string Nombre { get; set; }
    }

    /// <summary>
    /// Coleccion Colecciones [DataMember]
    /// </summary>
    [CollectionDataContract(ItemName="Codigo")]
    public class CollectionCodigos : System.Collections.ObjectModel.Collection<string>
    {
        public string Codigo { get; set; }
    }

    /// <summary>
    /// Coleccion Colecciones [DataMember]
    /// </summary>
    [CollectionDataContract(ItemName = "Partida")]
    public class CollectionPartidas : System.Collections.ObjectModel.Collection<string>
    {
        public string NombrePartida { get; set; }
    }

    /// <summary>
    /// Coleccion Articulos [DataMember]
    /// </summary>
    [CollectionDataContract(ItemName = "Articulo")]
    public class CollectionArticulos : System.Collections.ObjectModel.Collection<string>
    {
    }

    /// <summary>
    /// Clase Articulos
    /// </summary>
    public class Articulo
    {
        /// <summary>
        /// This is the element type of the Articulos lists above, and it holds just the article
        /// code.
        /// </summary>
        public string Codigo { get; set; }

    }


    public class ListaDePreciosRequest
    {
        public string Nombre { get; set; }
    }

    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class ListaDePreciosResponse
    {
        /// <summary>
        /// Members are written in Order 0 to 4: Nombre, Moneda, Precio, Fecha, Unidad.
        /// </summary>
        [DataMember(Order = 0)]
        public string Nombre { get; set; }

        [DataMember(Order = 1)]
        public string Moneda { get; set; }
        
        /// <summary>
        /// Precio is a float, so it keeps only about seven significant digits; longer or finer
        /// prices are rounded when stored.
        /// </summary>
        [DataMember(Order = 2)]
        public float Precio { get; set; }
        
        [DataMember(Order = 3)]
        public DateTime Fecha { get; set; }
        
        [DataMember(Order = 4)]
        public string Unidad { get; set; }
    }
    #endregion

    #region Clases derivadas

    /// <summary>
    /// Unlike DatoStockFisicoBase, this base has no Articulo member, so only two members come
    /// before the derived Fecha.
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoBaseArticulo
    {
        [DataMember(Order = 0)]
        public string Estado { get; set; }

        [DataMember(Order = 1)]
        public string Deposito { get; set; }
    }

    #endregion

    #region StockFisicoAlternativo
    /// <summary>
    /// Clase para listar stock alternativo
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoAlternativo
    {
        [DataMember(Order = 0)]
        public string Estado { get; set; }

        /// <summary>
        /// This has the same shape as DatoStockFisico, but it uses ArticuloAlternativo and declares
        /// all four members in one class instead of through inheritance.
        /// </summary>
        [DataMember(Order = 1)]
        public string ArticuloAlternativo { get; set; }

        [DataMember(Order = 2)]
        public string Deposito { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset Fecha is serialized as DateTime.MinValue rather
        /// than omitted.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime Fecha { get; set; }

    }
    #endregion

    #region Codigo
    /// <summary>
    /// Clase para el método consultarStockFisicoCodigos 
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisico : DatoStockFisicoBase
    {
        /// <summary>
        /// Guarda la fecha
        /// </summary>
        private DateTime m_fecha;

        /// <summary>
        /// Fecha is backed by m_fecha, with no extra logic in get or set. Order 3 puts it after the
        /// three base members.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime Fecha
        {
            get
            {
                return m_fecha;
            }
            set
            {
                m_fecha = value;
            }
        }
    }
    #endregion

    #region ListaArticulo
    /// <summary>
    /// Clase para el método consultarStockFisicoCodigos 
    /// </summary>
    [DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoListaArticulo : DatoStockFisicoBaseListaArticulo
    {
        /// <summary>
        /// Guarda la fecha
        /// </summary>
        private DateTime m_fecha;

        /// <summary>
        /// Order 3 places Fecha after the base members Estado, Articulos and Deposito.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime Fecha
        {
            get
            {
                return m_fecha;
            }
            set
            {
                m_fecha = value;
            }
        }
    }
    #endregion

    #region DepositoListaArticulo
    /// <summary>
    /// Clase para el método consultarStockFisicoCodigos 
    /// </summary>
    public class DatoStockFisicoDepositoListaArticulo : DatoStockFisicoBaseDepositoListaArticulo
    {
        /// <summary>
        /// Guarda la fecha
        /// </summary>
        private DateTime m_fecha;

        /// <summary>
        /// Order 3 follows Estado, Articulos and Depositos, which hold Orders 0 to 2 in the base
        /// class.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime Fecha
        {
            get
            {
                return m_fecha;
            }
            set
            {
                m_fecha = value;
            }
        }
    }
    #endregion

    #region Articulo
    /// <summary>
    /// Clase para el método consultarStockFisicoArticulo 
    /// </summary>
	[DataContract(Namespace = "http://www.zallenix.com.uy/psig5.4/entidades")]
    public class DatoStockFisicoArticulo : DatoStockFisicoBaseArticulo
    {
        /// <summary>
        /// Guarda la fecha
        /// </summary>
        private DateTime m_fecha;

        /// <summary>
        /// Order 2 places Fecha after Estado and Deposito, which hold Orders 0 and 1 in
        /// DatoStockFisicoBaseArticulo.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime Fecha
        {
            get
            {
                return m_fecha;
            }
            set
            {
                m_fecha = value;
            }
        }
    }
    #endregion
}
