/*
 * These tests pin the contract rules by writing instances through Wire's DataContractSerializer
 * helpers and checking the child element names in the XML. The stock key test compares
 * DepositoPartidaArticulo values through its comparer. The round-trip tests also rely on
 * Wire.RoundTrip asserting that the copy it reads back writes the same XML again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PSIGContractsNull;
using Xunit;

namespace PSIGContracts.Tests
{
    /// <summary>
    /// The rules the jobs rest on: stock keys, omitted members, wire names and element order.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The null-versus-empty lot row expects two keys, so the comparer must not treat null and
        /// "" as equal, while the all-null row expects one key.
        /// </summary>
        [Theory]
        [InlineData("CENTRAL", "L1", "A-100", "CENTRAL", "L1", "A-100", 1)]
        [InlineData("CENTRAL", null, null, "CENTRAL", null, null, 1)]
        [InlineData("CENTRAL", "L1", "A-100", "NORTE", "L1", "A-100", 2)]
        [InlineData("CENTRAL", "L1", "A-100", "CENTRAL", "L2", "A-100", 2)]
        [InlineData("CENTRAL", "L1", "A-100", "CENTRAL", "L1", "A-200", 2)]
        [InlineData("CENTRAL", null, "A-100", "CENTRAL", "", "A-100", 2)]
        public void StockKeysCountOnceOnlyWhenDepositLotAndArticleAllMatch(
            string deposito1, string partida1, string articulo1, string deposito2, string partida2, string articulo2, int distintas)
        {
            var comparer = new DepositoPartidaArticuloEqualityComparer();
            var claves = new[] { new DepositoPartidaArticulo(deposito1, partida1, articulo1), new DepositoPartidaArticulo(deposito2, partida2, articulo2) };

            // Distinct and HashSet each consult Equals and GetHashCode, so equal keys must also
            // hash alike for either count to drop to one.
            Assert.Equal(distintas, claves.Distinct(comparer).Count());
            Assert.Equal(distintas, new HashSet<DepositoPartidaArticulo>(claves, comparer).Count);
        }

        [Fact]
        public void OmitWhenNullMembersAreLeftOutWhileOthersAlwaysTravel()
        {
            // A ValorInt of 0 is still written, so zero is not treated as absent.
            Assert.Equal(new[] { "ValorInt", "idColumna" }, Wire.Names(Wire.Write(new Campo { ValorInt = 0 })));
            Assert.Empty(Wire.Names(Wire.Write(new MasDatos())));
            // An unset Transaccion is left out, whatever else a default Fila writes.
            Assert.DoesNotContain("Transaccion", Wire.Names(Wire.Write(new Fila())));
            Assert.Equal(new[] { "idColumna" }, Wire.Names(Wire.Write(new Header())));
            Assert.Equal(new[] { "Numero" }, Wire.Names(Wire.Write(new LocalNumero())));

            // A default AtributoNull still writes all three of these members, and reading it back
            // gives a null Posicion and a false ValorNegado.
            var atributo = Wire.RoundTrip(new AtributoNull(), out var atributoXml);

            Assert.Equal(new[] { "Posicion", "Valor", "ValorNegado" }, Wire.Names(atributoXml));
            Assert.Null(atributo.Posicion);
            Assert.Equal(false, atributo.ValorNegado);
        }

        [Fact]
        public void RenamedMembersTravelUnderTheirWireNames()
        {
            var articulo = Wire.RoundTrip(new DatoArticuloNull
            {
                Atributos = "T",
                ListaAtributos = new[] { new AtributoNull { Valor = "Rojo" } },
                ListaVinculos = new[] { new VinculoNull { Valor = "PROV1" } }
            }, out var articuloXml);
            var linea = Wire.RoundTrip(new EstaCtaLinea { FechaV = new DateTime(2026, 6, 30) }, out var lineaXml);
            var codigos = Wire.RoundTrip(new CollectionCodigos { "C1", "C2" }, out var codigosXml);

            // Only these three names appear, so the ListaAtributos and ListaVinculos member names
            // themselves never reach the wire.
            Assert.Equal(new[] { "Atributo", "Atributos", "Vinculos" }, Wire.Names(articuloXml));
            Assert.Equal("T", articulo.Atributos);
            Assert.Equal("Rojo", articulo.ListaAtributos[0].Valor);
            Assert.Equal("PROV1", articulo.ListaVinculos[0].Valor);
            // FechaV travels as FechaValor, and a date of unspecified kind is written with no
            // offset.
            Assert.Equal("2026-06-30T00:00:00", Wire.Child(lineaXml, "FechaValor").Value);
            Assert.Equal(new DateTime(2026, 6, 30), linea.FechaV);
            // Each item of the collection travels as its own Codigo element.
            Assert.Equal(new[] { "Codigo", "Codigo" }, Wire.Names(codigosXml));
            Assert.Equal(new[] { "C1", "C2" }, codigos);
        }

        [Theory]
        [InlineData(typeof(FormaDePago), "FormaPago,Tipo,Descripcion,DescripcionTipo,Fecha,Documentar,PrimeraCuota,PrimeraCuotaDescripcion,DiaSemana,Texto")]
        [InlineData(typeof(DepositoArticuloSaldo), "Deposito,Articulo,FechaUltMov,Saldo")]
        [InlineData(typeof(DatoStockFisicoRango), "Estado,Articulo,Deposito,Desde,Hasta")]
        [InlineData(typeof(DatoTipoVariedad), "Variedad,Descripcion,Partidas")]
        [InlineData(typeof(EvolucionSaldo), "NombreRubro,FechaUltimoMovimiento,MonedaRubro,SignoRubro,Codigo,NombreCodigo,SaldoInicial,Debitos,Creditos,SaldoFinal")]
        [InlineData(typeof(ContactoCompleto), "Contacto,Titulo,Email,Celular,CPostalPart,TelefonoPart,Codigo,FechaNac,InternoLab")]
        public void ExplicitOrderFixesTheElementSequence(Type tipo, string orden)
        {
            var esperado = orden.Split(',');

            var nombres = Wire.Names(Wire.Write(Activator.CreateInstance(tipo)));

            // Filtering keeps the written order but drops unlisted names, so other members may
            // fall in between, while every listed one must appear exactly in this sequence.
            Assert.Equal(esperado, nombres.Where(esperado.Contains));
        }
    }
}
