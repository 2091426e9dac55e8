/*
 * Builds one invoice in memory, writes it with DataContractSerializer as indented XML into a
 * string and prints it, then reads that text back into a new FacturaContract and prints two of its
 * values. One serializer bound to FacturaContract does both the write and the read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using PSIGContracts;

namespace Factura
{
    /// <summary>
    /// Writes an invoice as the service would send it, then reads it back as a client would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Counts and totals are plain values that nothing here derives from Lineas, so the
            // line amounts (2 × 50 + 1 × 100 = 200) and TotalAPagar 244 are written exactly as
            // given.
            var factura = new FacturaContract
            {
                TipoDoc = "FC",
                Numero = 1001,
                Fecha = new DateTime(2026, 6, 30),
                Cliente = "C1",
                Moneda = "UYU",
                CantLineas = 2,
                TotalAPagar = 244,
                Lineas = new List<FacturaLineaContract>
                {
                    new FacturaLineaContract { Articulo = "A-100", Cantidad = 2, Precio = 50 },
                    new FacturaLineaContract { Articulo = "A-200", Cantidad = 1, Precio = 100 }
                },
                MediosDePago = new List<MedioDePagoContract> { new MedioDePagoContract { Moneda = "UYU", ImportePesos = 244 } },
                Enlazados = new List<EnlazadoContract> { new EnlazadoContract { TipoDoc = "PE", Numero = 12, Fecha = new DateTime(2026, 6, 28) } }
            };
            var serializer = new DataContractSerializer(typeof(FacturaContract));

            var xml = new StringWriter();
            // Disposing the writer at the end of this block flushes its buffered output into the
            // StringWriter; reading xml before then could give truncated XML.
            using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, factura);
            }
            Console.WriteLine(xml);

            FacturaContract leida;
            using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                // ReadObject returns object, so the cast is required.
                leida = (FacturaContract)serializer.ReadObject(reader);
            }
            Console.WriteLine("Lineas: " + leida.Lineas.Count);
            Console.WriteLine("TotalAPagar: " + leida.TotalAPagar);
        }
    }
}
