/*
 * Two enumerations: one listing entities such as codes, articles, families and accounts, the other
 * listing comparison operators. Both are data contracts whose members are marked EnumMember, so
 * each value travels as its name.
 */
using System.Runtime.Serialization;

namespace PSIGContracts
{
    /// <summary>
    /// No Namespace is given, so the serializer uses its default namespace built from the CLR
    /// namespace, unlike the entity classes. Values are numbered by position from 0, so inserting a
    /// member shifts the integers of every member after it.
    /// </summary>
    [DataContract, System.Serializable]
    public enum EntidadPaginar
    {
        [EnumMember]
        CODIGOS,
        [EnumMember]
        ARTICULOS,
        [EnumMember]
        FAMILIAS,
        [EnumMember]
        RUBROS,
        [EnumMember]
        BASES,
        [EnumMember]
        ESTADISTICA,
        [EnumMember]
        MONEDA,
        [EnumMember]
        ESTADOSSTOCK,
        [EnumMember]
        DEPOSITOS,
        [EnumMember]
        LISTASPREC,
        [EnumMember]
        PROVEEDORES,
        [EnumMember]
        UNIDADES,
        [EnumMember]
        ARTICULOS_UNIDADES,
        [EnumMember]
        ARTICULOPRECIO,
        [EnumMember]
        ARTICULOPROVEEDOR,
        [EnumMember]
        DOCUMENTOS,
        [EnumMember]
        LISTAARTICULO,
        [EnumMember]
        ARTICULOPROVEEDOR_CODIGO,
        [EnumMember]
        ARTICULOPROVEEDOR_ARTICULOS,
        [EnumMember]
        DIA,
        [EnumMember]
        EMPRESA,
        [EnumMember]
        EJERCICIO,
        [EnumMember]
        VISTAS,
        [EnumMember]
        CODIGOS_POR_CUENTA,
        [EnumMember]
        CUENTAS_AUXILIARES,
        [EnumMember]
        TIPO_POR_VISTA,
        [EnumMember]
        ROLES_VISTAS,
        [EnumMember]
        PARAM_GRUPOS,
        [EnumMember]
        PARAM_SISTEMA,
        [EnumMember]
        PLAN_DE_CUENTAS_VISTAS

    }

    /// <summary>
    /// Every member carries EnumMember; in a data-contract enum, a value without it fails when
    /// DataContractSerializer serializes it.
    /// </summary>
    [DataContract, System.Serializable]
    public enum OperadoresLogicos
    {
        [EnumMember]
        IGUAL,
        [EnumMember]
        NOT,
        [EnumMember]
        LIKESTART,
        [EnumMember]
        LIKEBETWEEN,
        [EnumMember]
        LIKEEND,
        [EnumMember]
        MAYORIGUAL,
        [EnumMember]
        MENORIGUAL,
        [EnumMember]
        MAYOR,
        [EnumMember]
        MENOR,
        [EnumMember]
        IN,
        [EnumMember]
        ISNULL,
        [EnumMember]
        NOTNULL,
        [EnumMember]
        OR
   }
}
