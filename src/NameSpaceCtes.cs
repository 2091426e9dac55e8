/*
 * XML namespace URIs for the data contracts; every entity class shown passes
 * NameSpaceEntidadesPSIG to its DataContract attribute.
 */
namespace PSIGContracts
{
    public class NameSpaceCtes
    {
        public const string NameSpaceEntidadesPSIG = "http://www.zallenix.example/psig/entidades";

        public const string NameSpacePSIG = "http://www.zallenix.example/psig/";
    }

    public static class Entidad54
    {
        public const string NameSpace = "http://www.zallenix.example/psig5.4/entidades";
    }

    public static class Entidad54Null
    {
        public const string NameSpace = "http://www.zallenix.example/psig5.4/entidadesNull";
    }
}
