/*
 * Plain class with no contract attributes that pairs a Moneda string with a double Cambio.
 */
namespace PSIGContracts
{
    public class TipoCambio
    {
        public string Moneda { get; set; }
        public double Cambio { get; set; }
    }
}
