/*
 * Constant strings: an XML namespace URI and two metadata key names, each starting with two
 * underscores.
 */
namespace PSIGContracts
{
    public static class PSIG54
    {
        public const string NameSpace = "http://www.zallenix.example/psig5.4/psig";
    }

    public static class InOut
    {
        public const string MDId = "__id";
        public const string MDValorFiltro = "__valorfiltro";

    }
}
