/*
 * Checks that PSIG contract types keep their data through a serialize-and-deserialize round trip,
 * mostly with collections of two or more entries. Most tests build objects, pass them to
 * Wire.RoundTrip to get a copy and, where structure matters, the written XML as an element, then
 * assert on copied values and on element names, order and namespaces. The projection theory builds
 * each projection type by reflection from a single bool and compares every bool flag, including
 * nested ones, before and after. ClavesDeStock does no serializing; it uses
 * DepositoPartidaArticulo as a dictionary key under its equality comparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PSIGContractsNull;
using Xunit;

namespace PSIGContracts.Tests
{
    /// <summary>
    /// One test for each job of shared/jobs.md: a message holding more than one item, written and
    /// read back as a peer would.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// One fixed date shared by all tests, so date assertions can compare exact values after a
        /// round trip.
        /// </summary>
        private static readonly DateTime Fecha = new DateTime(2026, 6, 30);

        [Fact]
        public void Articulos()
        {
            // Each collection holds more than one item, or a different kind of item, so the
            // asserts below can tell lists, arrays and byte arrays apart after reading. A bare
            // Foto resolves first in the enclosing PSIGContracts namespace, before the imported
            // PSIGContractsNull.
            var articulo = new DatoArticuloAlternativo
            {
                Articulo = "A-100",
                Nombre = "Tornillo",
                Porc1 = 10,
                Atributos = "T",
                ListaAtributos = new[] { new Atributo { Posicion = 1, Valor = "Rojo" }, new Atributo { Posicion = 2, Valor = "Grande", ValorNegado = true } },
                ListaVinculos = new[] { new Vinculo { Posicion = 1, Valor = "PROV1" } },
                Imagen = new[] { new Foto { Nombre = "frente.png", Imagen = new byte[] { 1, 2, 3 }, HashMD5 = "5289df73" } },
                CodigosBarra = new List<string> { "7730001", "7730002" }
            };

            // The out value is the written XML as an element; the later Child and Names calls
            // inspect it rather than the copy.
            var copy = Wire.RoundTrip(articulo, out var xml);

            Assert.Equal("Tornillo", copy.Nombre);
            Assert.Equal("T", copy.Atributos);
            // Select keeps list order, so this checks both values and their order.
            Assert.Equal(new[] { "Rojo", "Grande" }, copy.ListaAtributos.Select(a => a.Valor));
            Assert.True(copy.ListaAtributos[1].ValorNegado);
            Assert.Equal("PROV1", copy.ListaVinculos[0].Valor);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.Imagen[0].Imagen);
            Assert.Equal(new[] { "7730001", "7730002" }, copy.CodigosBarra);
            // The XML names differ from the property names: the Atributos string is read from
            // element Atributo, while element Atributos must have two children, matching the two
            // ListaAtributos entries, and Vinculos one, matching ListaVinculos.
            Assert.Equal("T", Wire.Child(xml, "Atributo").Value);
            Assert.Equal(2, Wire.Child(xml, "Atributos").Elements().Count());
            Assert.Single(Wire.Child(xml, "Vinculos").Elements());
            // CodigosBarra must be the last written element, so its position in the output is part
            // of what this test pins down.
            Assert.Equal("CodigosBarra", Wire.Names(xml).Last());
        }

        /// <summary>
        /// Each listed type must have a constructor taking a single bool; the test runs it with
        /// true and with false, so a flag that ignores the argument fails on one of the two passes.
        /// </summary>
        [Theory]
        [InlineData(typeof(DatoArticuloProyeccion))]
        [InlineData(typeof(DatoArticuloAlternativoProyeccion))]
        [InlineData(typeof(DatoArticuloNullProyeccion))]
        [InlineData(typeof(DatoCodigoProyeccion))]
        [InlineData(typeof(DatoArticuloPrecioProyeccion))]
        [InlineData(typeof(DatoArticuloPrecioActualAntProyeccion))]
        [InlineData(typeof(DatoFamiliaProyeccion))]
        [InlineData(typeof(DatoHorarioProyeccion))]
        [InlineData(typeof(DatoEscalDtProyeccion))]
        public void ProyeccionesDeCampos(Type tipo)
        {
            foreach (var valor in new[] { true, false })
            {
                // CreateInstance picks the constructor from the one boxed bool; a type without
                // such a constructor makes this call throw instead of failing an assert.
                var proyeccion = Activator.CreateInstance(tipo, new object[] { valor });

                var copy = Wire.RoundTrip(proyeccion);

                // The first assert checks that the constructor set every flag, nested ones
                // included, to valor. Assert.All passes on an empty sequence, so a type with no
                // bool properties passes it vacuously. The second compares original and copy
                // element by element, so values and their order must match.
                Assert.All(Flags(proyeccion), flag => Assert.Equal(valor, flag));
                Assert.Equal(Flags(proyeccion), Flags(copy));
            }
        }

        /// <summary>
        /// Every bool flag of a projection, with those of a nested projection such as Imagen.
        /// </summary>
        private static IEnumerable<bool> Flags(object proyeccion)
        {
            // Flattens depth first: a bool property adds its value, and any other property is
            // treated as a nested projection and walked the same way.
            return proyeccion.GetType().GetProperties().SelectMany(p => p.PropertyType == typeof(bool)
                ? new[] { (bool)p.GetValue(proyeccion) }
                : Flags(p.GetValue(proyeccion)));
        }

        [Fact]
        public void VariantesQueOmitenNulos()
        {
            // Uses the Null variants and sets only some members, so the XML can show which members
            // are written. Porc1 is set to 0 on purpose to tell an explicit zero apart from an
            // unset member.
            var articulo = new DatoArticuloNull
            {
                Articulo = "A-100",
                Porc1 = 0,
                ListaAtributos = new[] { new AtributoNull { Posicion = 1, Valor = "Rojo" } },
                ListaVinculos = new[] { new VinculoNull { Posicion = 2, Valor = "PROV1" } },
                ListaUbicaciones = new[] { new UbicacionNull { Local = "L1", Ubicacion = "E-01" }, new UbicacionNull { Local = "L2", Ubicacion = "E-07" } },
                Imagen = new[] { new PSIGContractsNull.Foto { Nombre = "frente.png" } }
            };
            // TCredito 0 and Excento false are set explicitly while Nombre is left unset, so the
            // written names show which of the three reach the XML.
            var codigo = new DatoCodigoNull
            {
                Codigo = "C1",
                TCredito = 0,
                Excento = false,
                ListaVinculos = new[] { new VinculoNull { Valor = "V1" }, new VinculoNull { Valor = "V2" } }
            };

            var articuloCopy = Wire.RoundTrip(articulo, out var articuloXml);
            var codigoCopy = Wire.RoundTrip(codigo, out var codigoXml);

            // Only the set members appear, in alphabetical order; Porc1 is present even though it
            // is 0, and unset members such as Nombre are absent.
            Assert.Equal(new[] { "Articulo", "Atributos", "Imagen", "Porc1", "Ubicaciones", "Vinculos" }, Wire.Names(articuloXml));
            // Ubicaciones holds one Ubicacion element per entry, here two for L1 and L2.
            Assert.Equal(new[] { "Ubicacion", "Ubicacion" }, Wire.Names(Wire.Child(articuloXml, "Ubicaciones")));
            Assert.Equal(0, articuloCopy.Porc1);
            Assert.Equal(new[] { "E-01", "E-07" }, articuloCopy.ListaUbicaciones.Select(u => u.Ubicacion));
            Assert.Equal("Rojo", articuloCopy.ListaAtributos[0].Valor);
            Assert.Equal("frente.png", articuloCopy.Imagen[0].Nombre);
            Assert.Equal(new[] { "Codigo", "Excento", "TCredito", "Vinculos" }, Wire.Names(codigoXml));
            Assert.Equal(false, codigoCopy.Excento);
            Assert.Equal(0f, codigoCopy.TCredito);
            Assert.Null(codigoCopy.Nombre);
            Assert.Equal(new[] { "V1", "V2" }, codigoCopy.ListaVinculos.Select(v => v.Valor));
        }

        [Fact]
        public void ClientesFleterosProveedores()
        {
            // FechaAlta is deliberately not set, so the copy must carry its default value.
            var codigo = new DatoCodigo
            {
                Codigo = "C1",
                Nombre = "Cliente uno",
                TCredito = 30,
                EsGrupo = true,
                ListaVinculos = new[] { new Vinculo { Posicion = 1, Valor = "V1" }, new Vinculo { Posicion = 2, Valor = "V2" } },
                ListaAtributos = new[] { new Atributo { Posicion = 1, Valor = "MAYORISTA" } }
            };

            var copy = Wire.RoundTrip(codigo, out var xml);

            Assert.Equal("Cliente uno", copy.Nombre);
            Assert.Equal(30f, copy.TCredito);
            Assert.True(copy.EsGrupo);
            // An unset DateTime comes back as DateTime.MinValue, the value it had before writing.
            Assert.Equal(DateTime.MinValue, copy.FechaAlta);
            Assert.Equal(new[] { "V1", "V2" }, copy.ListaVinculos.Select(v => v.Valor));
            Assert.Equal("MAYORISTA", copy.ListaAtributos[0].Valor);
            // Two Vinculo entries give two children under Vinculos and one Atributo entry gives
            // one under Atributos.
            Assert.Equal(2, Wire.Child(xml, "Vinculos").Elements().Count());
            Assert.Single(Wire.Child(xml, "Atributos").Elements());
        }

        [Fact]
        public void Precios()
        {
            // Request and response types for prices are checked in one test, each round-tripped
            // once before the asserts.
            var pedido = Wire.RoundTrip(new DatoArticulosPreciosRequest
            {
                Listas = new List<ListaDePreciosRequest> { new ListaDePreciosRequest { Nombre = "MINORISTA" }, new ListaDePreciosRequest { Nombre = "MAYORISTA" } }
            });
            var respuesta = Wire.RoundTrip(new DatoArticulosPreciosResponse
            {
                ArticuloPrecio = new List<ArticuloPrecio>
                {
                    new ArticuloPrecio
                    {
                        // One article with two price lists, so the asserts can check that the
                        // inner list keeps both prices in order.
                        Articulo = "A-100",
                        Precios = new List<ListaDePreciosResponse>
                        {
                            new ListaDePreciosResponse { Nombre = "MINORISTA", Moneda = "UYU", Precio = 12.5f, Fecha = Fecha, Unidad = "UN" },
                            new ListaDePreciosResponse { Nombre = "MAYORISTA", Moneda = "UYU", Precio = 10.25f, Fecha = Fecha, Unidad = "UN" }
                        }
                    }
                }
            });
            var precios = Wire.RoundTrip(new ResponseDatoArticuloPrecio
            {
                ResponseDesc = "OK",
                ResponseValue = new List<DatoArticuloPrecio>
                {
                    new DatoArticuloPrecio { Articulo = "A-100", Lista = "MINORISTA", Moneda = "UYU", Precio = 12.5f, Fecha = Fecha },
                    new DatoArticuloPrecio { Articulo = "A-200", Lista = "MINORISTA", Moneda = "USD", Precio = 3.75f, Fecha = Fecha }
                }
            });
            var conCodigo = Wire.RoundTrip(new DatoArticuloPrecioCodigo { Articulo = "A-100", Precio = 12.5f, Codigo = "C1" }, out var conCodigoXml);
            // Decimal values with two decimals (12.5 and 11.75) check that decimal members come
            // back exactly.
            var actualAnterior = Wire.RoundTrip(new DatoArticuloPrecioActualAnterior { Articulo = "A-100", Precio = 12.5m, PrecioAnterior = 11.75m, Fecha = Fecha, Emite = "S" });
            var info = Wire.RoundTrip(new GEST.DatoArticuloPrecio
            {
                ArticuloPrecio = new GEST.PreciosYTipoArticulo { Codigo = "A-100", ListaPrecio = "MINORISTA", Precio = 12.5 },
                UltimoPrecio = new GEST.UltimoPrecio { Precio = 11.75, Moneda = "UYU", Lista = "MINORISTA" }
            }, out var infoXml);

            Assert.Equal(new[] { "MINORISTA", "MAYORISTA" }, pedido.Listas.Select(l => l.Nombre));
            Assert.Equal(new[] { 12.5f, 10.25f }, respuesta.ArticuloPrecio[0].Precios.Select(p => p.Precio));
            Assert.Equal(new[] { "UYU", "USD" }, precios.ResponseValue.Select(p => p.Moneda));
            Assert.Equal("C1", conCodigo.Codigo);
            Assert.Equal("Codigo", Wire.Names(conCodigoXml).Last());
            Assert.Equal(11.75m, actualAnterior.PrecioAnterior);
            Assert.Equal(11.75, info.UltimoPrecio.Precio);
            Assert.Equal("A-100", info.ArticuloPrecio.Codigo);
            Assert.EndsWith("/psig/infos", infoXml.Name.NamespaceName);
        }

        [Fact]
        public void Facturas()
        {
            var factura = new FacturaContract
            {
                TipoDoc = "FC",
                Numero = 1001,
                Fecha = Fecha,
                CantLineas = 2,
                TotalAPagar = 244,
                Lineas = new List<FacturaLineaContract>
                {
                    new FacturaLineaContract { Articulo = "A-100", Cantidad = 2, Precio = 50 },
                    new FacturaLineaContract
                    {
                        Articulo = "A-200", Cantidad = 1, Precio = 100,
                        MasDatosLinea = new MasDatos { Filas = new List<FilaMasDat> { new FilaMasDat { Datos = new List<Campo> { new Campo { idColumna = 1, ValorStr = "lote 7" } } } } }
                    }
                },
                MediosDePago = new List<MedioDePagoContract> { new MedioDePagoContract { Moneda = "UYU", ImportePesos = 244, CantCuotas = 1 } },
                Enlaces = new List<FacturasEnlacesContract> { new FacturasEnlacesContract { TipoDoc = "RM", Numero = 55, Fecha = Fecha } },
                Enlazados = new List<EnlazadoContract> { new EnlazadoContract { TipoDoc = "PE", Numero = 12, Fecha = Fecha } }
            };

            // Only values are checked; the written element layout is not inspected in this test.
            var copy = Wire.RoundTrip(factura);

            Assert.Equal(1001, copy.Numero);
            Assert.Equal(244, copy.TotalAPagar);
            Assert.Equal(new[] { "A-100", "A-200" }, copy.Lineas.Select(l => l.Articulo));
            Assert.Equal("lote 7", copy.Lineas[1].MasDatosLinea.Filas[0].Datos[0].ValorStr);
            Assert.Equal(244, copy.MediosDePago[0].ImportePesos);
            Assert.Equal(55, copy.Enlaces[0].Numero);
            Assert.Equal("PE", copy.Enlazados[0].TipoDoc);
        }

        [Fact]
        public void Transacciones()
        {
            // Each auxiliary and tax list holds positioned entries; the second VaDatosAuxiliares
            // leaves Valor unset to check that it reads back false.
            var transaccion = new TransaccionContract
            {
                TipoDoc = "FC",
                Numero = 1001,
                Fecha = Fecha,
                TotalAPagar = 244,
                VaDatosAuxiliares = new List<VaDatosAuxiliares> { new VaDatosAuxiliares { Posicion = 1, Valor = true }, new VaDatosAuxiliares { Posicion = 2 } },
                DatosAuxiliares = new List<DatosAuxiliar> { new DatosAuxiliar { Posicion = 1, DatoAux = "OC-77" } },
                CaptionDatoAux = new List<DatosAuxiliar> { new DatosAuxiliar { Posicion = 1, DatoAux = "Orden de compra" } },
                IVAS = new List<GrpIVA> { new GrpIVA { Posicion = 1, IVA = 22 }, new GrpIVA { Posicion = 2, IVA = 10 } },
                ImpuestosAdicionales = new List<GrpImpuestoAdicional> { new GrpImpuestoAdicional { Posicion = 1, ImpuestoAdicional = 3 } },
                SumaNet = new List<SumaNetos> { new SumaNetos { Posicion = 1, SumaNeto = 200 } },
                SumaNetAdicionales = new List<SumaNetosAdicionales> { new SumaNetosAdicionales { Posicion = 1, SumaNetoAdicional = 100 } },
                TotalesIva = new List<TotalesIVA> { new TotalesIVA { Posicion = 1, TotIva = 44 } },
                TotalesAdicional = new List<TotalesAdicional> { new TotalesAdicional { Posicion = 1, TotAdicional = 3 } },
                Lineas = new List<TransaccionLineaContract>
                {
                    new TransaccionLineaContract { Articulo = "A-100", Cantidad = 2, Extensiones = new List<GrpExtension> { new GrpExtension { Posicion = 1, Extension = "X1" } } },
                    new TransaccionLineaContract { Articulo = "A-200", Cantidad = 1 }
                },
                MediosDePago = new List<MedioDePagoContract> { new MedioDePagoContract { Moneda = "UYU", ImportePesos = 244 } },
                Enlaces = new List<FacturasEnlacesContract> { new FacturasEnlacesContract { TipoDoc = "RM", Numero = 55 } },
                Enlazados = new List<EnlazadoContract> { new EnlazadoContract { TipoDoc = "PE", Numero = 12 } }
            };

            var copy = Wire.RoundTrip(transaccion);
            // The key type is round-tripped separately; its XML is kept to check element order.
            var clave = Wire.RoundTrip(new PKTransaccionContract { Fecha = Fecha, TipoDoc = "FC", Numero = 1001 }, out var claveXml);

            Assert.Equal(new[] { true, false }, copy.VaDatosAuxiliares.Select(v => v.Valor));
            Assert.Equal("OC-77", copy.DatosAuxiliares[0].DatoAux);
            Assert.Equal(new[] { 22.0, 10.0 }, copy.IVAS.Select(i => i.IVA));
            Assert.Equal(3, copy.ImpuestosAdicionales[0].ImpuestoAdicional);
            Assert.Equal(200, copy.SumaNet[0].SumaNeto);
            Assert.Equal(44, copy.TotalesIva[0].TotIva);
            Assert.Equal("X1", copy.Lineas[0].Extensiones[0].Extension);
            Assert.Null(copy.Lineas[1].Extensiones);
            Assert.Equal(12, copy.Enlazados[0].Numero);
            Assert.Equal(1001, clave.Numero);
            // Fecha, TipoDoc, Numero is not alphabetical, so this pins the declared order a reader
            // of the key relies on.
            Assert.Equal(new[] { "Fecha", "TipoDoc", "Numero" }, Wire.Names(claveXml));
        }

        [Fact]
        public void ConsultasYSaldosDeStock()
        {
            // The same articulos list is used by two requests below; each round trip serializes
            // its own copy.
            var articulos = new List<Articulo> { new Articulo { Codigo = "A-100" }, new Articulo { Codigo = "A-200" } };
            var fisico = Wire.RoundTrip(new DatoStockFisico { Estado = "D", Articulo = "A-100", Deposito = "CENTRAL", Fecha = Fecha });
            var rango = Wire.RoundTrip(new DatoStockFisicoRango { Articulo = "A-100", Desde = Fecha.AddDays(-30), Hasta = Fecha });
            var porArticulo = Wire.RoundTrip(new DatoStockFisicoArticulo { Deposito = "CENTRAL", Fecha = Fecha });
            var alternativo = Wire.RoundTrip(new DatoStockFisicoAlternativo { ArticuloAlternativo = "A-100B", Fecha = Fecha });
            var lista = Wire.RoundTrip(new DatoStockFisicoListaArticulo { Articulos = articulos, Deposito = "CENTRAL", Fecha = Fecha }, out var listaXml);
            var depositos = Wire.RoundTrip(new DatoStockFisicoDepositoListaArticulo
            {
                Articulos = articulos,
                Depositos = new List<ListaDepositos> { new ListaDepositos { Nombre = "CENTRAL" }, new ListaDepositos { Nombre = "NORTE" } },
                Fecha = Fecha
            });
            var valorado = Wire.RoundTrip(new DatoStockValorado { Articulo = "A-100", Contabilidad = "FISCAL", Fecha = Fecha }, out var valoradoXml);
            var valoradoRango = Wire.RoundTrip(new DatoStockValoradoRango { Contabilidad = "FISCAL", Desde = Fecha.AddDays(-30), Hasta = Fecha }, out var valoradoRangoXml);
            var partidas = Wire.RoundTrip(new DatosPartida
            {
                Estado = "D",
                Articulos = new CollectionArticulos { "A-100", "A-200" },
                Depositos = new CollectionDepositos { "CENTRAL" },
                Partidas = new CollectionPartidas { "L1", "L2" }
            }, out var partidasXml);
            var saldoArticulo = Wire.RoundTrip(new StockFisicoSaldoArticulos { Articulo = "A-100", Saldo = 12 });
            var articuloPartidas = new List<ArticuloPartida>
            {
                new ArticuloPartida
                {
                    // Aticulo is the member name as declared and is used as written.
                    Aticulo = "A-100",
                    Partidas = new List<PartidaSaldo> { new PartidaSaldo { Partida = "L1", Saldo = 5, Vencimiento = Fecha }, new PartidaSaldo { Partida = "L2", Saldo = 7 } }
                }
            };
            // Both deposit containers embed the same list; a failure here would show in both.
            var depositoPartida = Wire.RoundTrip(new DepositoArticuloPartida { Descripcion = "Lotes", Deposito = "CENTRAL", Vencimiento = Fecha, ArticulosPartidas = articuloPartidas });
            var depositoPartidas = Wire.RoundTrip(new DepositoArticulosPartidas { Deposito = "NORTE", ArticulosPartidas = articuloPartidas });
            var saldoPartida = Wire.RoundTrip(new SaldoPartida { Partida = "L1", Saldo = 5 });
            var saldoDeposito = Wire.RoundTrip(new DepositoSaldo { Deposito = "CENTRAL", Saldo = 12 });
            // FechaUltMov is set only on this object, so saldoDeposito above must read back null.
            var saldoDepositoArticulo = Wire.RoundTrip(new DepositoArticuloSaldo { Deposito = "CENTRAL", Articulo = "A-100", Saldo = 12, FechaUltMov = Fecha });

            Assert.Equal(Fecha, fisico.Fecha);
            Assert.Equal(Fecha.AddDays(-30), rango.Desde);
            Assert.Equal("CENTRAL", porArticulo.Deposito);
            Assert.Equal("A-100B", alternativo.ArticuloAlternativo);
            Assert.Equal(new[] { "A-100", "A-200" }, lista.Articulos.Select(a => a.Codigo));
            Assert.Equal(new[] { "CENTRAL", "NORTE" }, depositos.Depositos.Select(d => d.Nombre));
            Assert.Equal("FISCAL", valorado.Contabilidad);
            Assert.Equal(Fecha, valoradoRango.Hasta);
            // For these three requests every direct child of the root must share the root's XML
            // namespace.
            foreach (var xml in new[] { listaXml, valoradoXml, valoradoRangoXml })
            {
                Assert.All(xml.Elements(), e => Assert.Equal(xml.Name.Namespace, e.Name.Namespace));
            }
            Assert.Equal(new[] { "L1", "L2" }, partidas.Partidas);
            // Plain string collections are written with named items: Articulo under Articulos,
            // Deposito under Depositos, Partida under Partidas, one element per string.
            Assert.Equal(new[] { "Articulo", "Articulo" }, Wire.Names(Wire.Child(partidasXml, "Articulos")));
            Assert.Equal(new[] { "Deposito" }, Wire.Names(Wire.Child(partidasXml, "Depositos")));
            Assert.Equal(new[] { "Partida", "Partida" }, Wire.Names(Wire.Child(partidasXml, "Partidas")));
            Assert.Equal(12, saldoArticulo.Saldo);
            Assert.Equal("A-100", depositoPartida.ArticulosPartidas[0].Aticulo);
            Assert.Equal(12, depositoPartidas.ArticulosPartidas[0].Partidas.Sum(p => p.Saldo));
            Assert.Equal(5, saldoPartida.Saldo);
            // FechaUltMov was not set, so it reads back null rather than a default date.
            Assert.Null(saldoDeposito.FechaUltMov);
            Assert.Equal(Fecha, saldoDepositoArticulo.FechaUltMov);
        }

        [Fact]
        public void ClavesDeStock()
        {
            // Without the comparer, two separately built keys with the same parts would be
            // different entries.
            var saldos = new Dictionary<DepositoPartidaArticulo, double>(new DepositoPartidaArticuloEqualityComparer());
            var movimientos = new[]
            {
                (new DepositoPartidaArticulo("CENTRAL", "L1", "A-100"), 5.0),
                (new DepositoPartidaArticulo("CENTRAL", "L1", "A-100"), 2.0),
                (new DepositoPartidaArticulo("CENTRAL", "L2", "A-100"), 1.0)
            };
            foreach (var (clave, cantidad) in movimientos)
            {
                // Adds each quantity to the running total for its key. Trace: first movement adds
                // 5 under CENTRAL/L1/A-100, the second key is a new instance with the same parts
                // and raises it to 7, the third differs in Partida and starts a new entry at 1,
                // giving two entries.
                saldos[clave] = saldos.TryGetValue(clave, out var saldo) ? saldo + cantidad : cantidad;
            }

            Assert.Equal(2, saldos.Count);
            Assert.Equal(7, saldos[new DepositoPartidaArticulo("CENTRAL", "L1", "A-100")]);
            Assert.Equal(1, saldos[new DepositoPartidaArticulo("CENTRAL", "L2", "A-100")]);
            Assert.Equal("A-100", saldos.Keys.First().Articulo);
            Assert.Equal("L1", saldos.Keys.First().Partida);
        }

        [Fact]
        public void RespuestasDelServicio()
        {
            var archivo = new byte[] { 0x89, 0x50, 0x4E, 0x47 };
            // Each response wrapper carries one value type; only some set ResponseCode or
            // ResponseDesc, so unset ones read back as defaults.
            var numero = Wire.RoundTrip(new ResponseDouble { ResponseCode = 0, ResponseDesc = "OK", ResponseValue = 2.5 });
            var texto = Wire.RoundTrip(new ResponseString { ResponseCode = 1, ResponseValue = "texto" });
            var fecha = Wire.RoundTrip(new ResponseDateTime { ResponseValue = Fecha });
            var booleano = Wire.RoundTrip(new ResponseBoolean { ResponseValue = true });
            var partidas = Wire.RoundTrip(new ResponsePartidaSaldoArray
            {
                ResponseValue = new List<PartidaSaldo> { new PartidaSaldo { Partida = "L1", Saldo = 5 }, new PartidaSaldo { Partida = "L2", Saldo = 7 } }
            });
            var depositos = Wire.RoundTrip(new ResponseDepositoSaldoArray
            {
                ResponseValue = new List<DepositoSaldo> { new DepositoSaldo { Deposito = "CENTRAL", Saldo = 12 }, new DepositoSaldo { Deposito = "NORTE", Saldo = 3, FechaUltMov = Fecha } }
            });
            var articulos = Wire.RoundTrip(new ResponseDepositoArticuloSaldoArray
            {
                ResponseCode = 2,
                ResponseValue = new List<DepositoArticuloSaldo> { new DepositoArticuloSaldo { Deposito = "CENTRAL", Articulo = "A-100", Saldo = 12 }, new DepositoArticuloSaldo { Deposito = "CENTRAL", Articulo = "A-200", Saldo = 4 } }
            }, out var articulosXml);
            var entidad = Wire.RoundTrip(new ResponseDatoEntidad { ResponseType = "DatoCodigo", ResponseValue = "<DatoCodigo/>" });
            var variables = Wire.RoundTrip(new ResponseListaVariable
            {
                ResponseValue = new List<Variable> { new Variable { Nombre = "EMPRESA", Tipo = "S", Valor = "E1" }, new Variable { Nombre = "DECIMALES", Tipo = "N", Valor = "2" } }
            });
            var media = Wire.RoundTrip(new Media { Nombre = "logo.png", Tipo = "image/png", Archivo = archivo }, out var mediaXml);

            Assert.Equal("OK", numero.ResponseDesc);
            Assert.Equal(2.5, numero.ResponseValue);
            Assert.Equal(1, texto.ResponseCode);
            Assert.Equal("texto", texto.ResponseValue);
            Assert.Equal(Fecha, fecha.ResponseValue);
            Assert.True(booleano.ResponseValue);
            Assert.Equal(new[] { "L1", "L2" }, partidas.ResponseValue.Select(p => p.Partida));
            Assert.Equal(Fecha, depositos.ResponseValue[1].FechaUltMov);
            Assert.Equal(2, articulos.ResponseCode);
            Assert.Equal(new[] { 12.0, 4.0 }, articulos.ResponseValue.Select(a => a.Saldo));
            // Every direct child of the response root must share the root's XML namespace.
            Assert.All(articulosXml.Elements(), e => Assert.Equal(articulosXml.Name.Namespace, e.Name.Namespace));
            Assert.Equal("<DatoCodigo/>", entidad.ResponseValue);
            Assert.Equal(new[] { "E1", "2" }, variables.ResponseValue.Select(v => v.Valor));
            Assert.Equal(archivo, media.Archivo);
            Assert.Equal(Convert.ToBase64String(archivo), Wire.Child(mediaXml, "Archivo").Value);
        }

        [Fact]
        public void MonitoresYPaginado()
        {
            var monitor = new MonitorContract
            {
                rutinaCarga = "CARGA_VENTAS",
                Cabezal = new List<Header>
                {
                    new Header { idColumna = 1, NombreColumna = "Cliente", TipoColumna = "S", devolver = true, llamarRutina = true, nombreRutina = "R1" },
                    new Header { idColumna = 2, NombreColumna = "Total", TipoColumna = "D" }
                },
                Filas = new List<Fila>
                {
                    new Fila
                    {
                        // Only the first row carries a nested TransaccionContract, so the second
                        // row checks that a missing one stays null.
                        Fecha = Fecha, TipoDoc = "FC", Numero = 1001,
                        Datos = new List<Campo> { new Campo { idColumna = 1, ValorStr = "C1" }, new Campo { idColumna = 2, ValorDouble = 244 } },
                        Transaccion = new TransaccionContract { TipoDoc = "FC", Numero = 1001 }
                    },
                    new Fila { Fecha = Fecha, TipoDoc = "FC", Numero = 1002, Datos = new List<Campo> { new Campo { idColumna = 1, ValorStr = "C2" } } }
                }
            };
            // The second FilaMasDat is empty, which checks that a row with no Datos still
            // round-trips.
            var masDatos = Wire.RoundTrip(new MasDatos
            {
                rutinaCarga = "CARGA_LOTES",
                Cabezal = new List<Header> { new Header { idColumna = 1, NombreColumna = "Lote" } },
                Filas = new List<FilaMasDat> { new FilaMasDat { Datos = new List<Campo> { new Campo { idColumna = 1, ValorInt = 7 } } }, new FilaMasDat() }
            });
            // The enum value LIKESTART must survive as a member of DbField.
            var campo = Wire.RoundTrip(new DbField { Nombre = "ARTICULO", TypeField = "S", Value = "A-1", Operador = OperadoresLogicos.LIKESTART });
            var entidad = Wire.RoundTrip(new PagingEntity { TableName = "ARTICULOS", PK = new List<string> { "EMPRESA", "ARTICULO" }, Complejo = true });
            var resultado = Wire.RoundTrip(new PagingResult
            {
                Campos = new List<DbFieldBase> { new DbFieldBase { Nombre = "ARTICULO", TypeField = "S" }, new DbFieldBase { Nombre = "NOMBRE", TypeField = "S" } },
                Valores = new List<string[]> { new[] { "A-100", "Tornillo" }, new[] { "A-200", "Tuerca" } }
            });

            var copy = Wire.RoundTrip(monitor, out var xml);

            Assert.Equal(new[] { 1, 2 }, copy.Cabezal.Select(h => h.idColumna));
            Assert.Equal(244, copy.Filas[0].Datos[1].ValorDouble);
            Assert.Equal(1001, copy.Filas[0].Transaccion.Numero);
            Assert.Null(copy.Filas[1].Transaccion);
            Assert.Null(copy.rutinaCarga);
            Assert.False(copy.Cabezal[0].devolver);
            Assert.False(copy.Cabezal[0].llamarRutina);
            Assert.Null(copy.Cabezal[0].nombreRutina);
            Assert.DoesNotContain(xml.Descendants(), e => new[] { "rutinaCarga", "devolver", "llamarRutina", "nombreRutina" }.Contains(e.Name.LocalName));
            Assert.Null(masDatos.rutinaCarga);
            Assert.Equal(7, masDatos.Filas[0].Datos[0].ValorInt);
            Assert.Equal(OperadoresLogicos.LIKESTART, campo.Operador);
            Assert.Equal(new[] { "EMPRESA", "ARTICULO" }, entidad.PK);
            Assert.Equal("Tuerca", resultado.Valores[1][1]);
            // An enum value is round-tripped on its own, not inside a contract.
            Assert.Equal(EntidadPaginar.ARTICULOS_UNIDADES, Wire.RoundTrip(EntidadPaginar.ARTICULOS_UNIDADES));
        }

        [Fact]
        public void EstadosDeCuentaYSaldos()
        {
            // Each Importes sets only one of its amounts, and the two movements fill different
            // optional parts (Transaccion on the first, Asiento on the second).
            var estado = new EstadoCuenta
            {
                Codigo = "C1",
                Rubro = "1101",
                SaldoInicial = new Importes { ImporteMN = 100 },
                SaldoFinal = new Importes { ImporteMN = 60 },
                Movimientos = new[]
                {
                    new EstadoCtaMovimiento { DbCr = "D", FechaV = Fecha, Importe = new Importes { ImporteMN = 40 }, Transaccion = new Transaccion { TipoDoc = "RC", Numero = "77" } },
                    new EstadoCtaMovimiento { DbCr = "C", FechaV = Fecha.AddDays(1), Asiento = new Asiento { Numero = 9 } }
                }
            };
            var evolucion = Wire.RoundTrip(new EvolucionSaldo { Rubro = "1101", Debitos = new Importes { ImporteMN = 40 }, FechaUltimoMovimiento = Fecha });
            var contables = Wire.RoundTrip(new SaldosContablesImportes { Rubro = "1101", AjusteDebe = new Importes { ImporteMR = 2 }, AjusteHaber = new Importes { ImporteTR = 3 } });
            var cuenta = Wire.RoundTrip(new EstaCta
            {
                Codigo = "C1",
                SaldoAnterior = 100,
                Lineas = new[] { new EstaCtaLinea { Documento = 77, FechaV = Fecha, Importe = -40, Saldo = 60 }, new EstaCtaLinea { Documento = 78, Importe = 10, Saldo = 70 } }
            });
            var rubro = Wire.RoundTrip(new DatoRubro { Rubro = "1101", Nombre = "Caja", Moneda = "UYU" });
            var tipoCambio = Wire.RoundTrip(new DatoTipoCambio { Moneda = "USD", Fecha = Fecha, TipoCambio = 40.125m, Comprador = 39.5m, Vendedor = 40.75m });
            var cambio = Wire.RoundTrip(new TipoCambio { Moneda = "USD", Cambio = 40.125 });

            // The XML is kept to check element names inside the movements.
            var copy = Wire.RoundTrip(estado, out var xml);

            Assert.Equal(60, copy.SaldoFinal.ImporteMN);
            Assert.Equal(new[] { Fecha, Fecha.AddDays(1) }, copy.Movimientos.Select(m => m.FechaV));
            Assert.Equal("77", copy.Movimientos[0].Transaccion.Numero);
            Assert.Equal(9, copy.Movimientos[1].Asiento.Numero);
            // FechaV is written under the element name FechaValor, so the XML name differs from
            // the property name.
            Assert.Contains("FechaValor", Wire.Names(Wire.Child(xml, "Movimientos").Elements().First()));
            Assert.Equal(40, evolucion.Debitos.ImporteMN);
            Assert.Equal(3, contables.AjusteHaber.ImporteTR);
            // The line balances 60 and 70 are plain values; nothing here derives them from
            // SaldoAnterior and Importe.
            Assert.Equal(new[] { 60.0, 70.0 }, cuenta.Lineas.Select(l => l.Saldo));
            Assert.Equal("Caja", rubro.Nombre);
            Assert.Equal(40.125m, tipoCambio.TipoCambio);
            Assert.Equal(40.125, cambio.Cambio);
        }

        [Fact]
        public void InventarioDocumentosPagosYContactos()
        {
            // RegistroDocumento.Alta, Transaccion, Asiento and Vencimientos are used without being
            // assigned, so Documento must create them when it is built; otherwise these lines
            // throw.
            var documento = new Documento { NumeroDocumento = 1001, Referencia = "FC 1001", DiferenciaDeCambio = 1.5 };
            documento.RegistroDocumento.Alta.SumaMN = 244;
            documento.Transaccion.TipoDoc = "FC";
            documento.Asiento.Lote = "L1";
            documento.Vencimientos.Add(new Vencimiento { FechaVencimiento = Fecha });
            documento.Vencimientos.Add(new Vencimiento());
            // The second Documento sets only its number, so the inventory mixes a full and a bare
            // document.
            var inventario = new Inventario { Rubro = "1101", Codigo = "C1", Documentos = new[] { documento, new Documento { NumeroDocumento = 1002 } } };
            var pago = Wire.RoundTrip(new Pago { Recibo = 55, FechaPago = Fecha, ImporteMN = 244, FechaVencimiento = Fecha });
            var alta = Wire.RoundTrip(new AltaDoc { Fecha = Fecha, ImporteME = 6 });
            var categorias = Wire.RoundTrip(new EmpresaCategorias
            {
                Empresa = "E1",
                Categorias = new[]
                {
                    new CategoriaContactos
                    {
                        // The second contact fills only Codigo and Contacto, so optional contact
                        // fields are left out on purpose.
                        Categoria = "PROV", NombreCategoria = "Proveedores",
                        Contactos = new[] { new ContactoCompleto { Codigo = "P1", Contacto = "Ana", Email = "ana@example.com", Docu2 = "123" }, new ContactoCompleto { Codigo = "P2", Contacto = "Luis" } }
                    }
                }
            });
            var empresas = Wire.RoundTrip(new CategoriaEmpresas
            {
                Categoria = "CLI",
                Empresas = new[] { new EmpresaContactos { Empresa = "E1", Contactos = new[] { new ContactoBase { Contacto = "Eva", Celular = "099" }, new ContactoBase { Contacto = "Juan" } } } }
            });

            var copy = Wire.RoundTrip(inventario, out var xml);

            // The root element of Inventario must be in the namespace held by
            // NameSpaceCtes.NameSpaceEntidadesPSIG.
            Assert.Equal(NameSpaceCtes.NameSpaceEntidadesPSIG, xml.Name.NamespaceName);
            Assert.Equal(new long[] { 1001, 1002 }, copy.Documentos.Select(d => d.NumeroDocumento));
            Assert.Equal(244, copy.Documentos[0].RegistroDocumento.Alta.SumaMN);
            Assert.Equal("FC", copy.Documentos[0].Transaccion.TipoDoc);
            Assert.Equal("L1", copy.Documentos[0].Asiento.Lote);
            Assert.Equal(new DateTime?[] { Fecha, null }, copy.Documentos[0].Vencimientos.Select(v => v.FechaVencimiento));
            // Baja is never set in this test, yet it must not be null in the copy.
            Assert.NotNull(copy.Documentos[0].Vencimientos[1].RegistroVencimiento.Baja);
            Assert.Equal(55, pago.Recibo);
            Assert.Equal(6, alta.ImporteME);
            Assert.Equal(new[] { "Ana", "Luis" }, categorias.Categorias[0].Contactos.Select(c => c.Contacto));
            Assert.Equal("123", categorias.Categorias[0].Contactos[0].Docu2);
            Assert.Equal("099", empresas.Empresas[0].Contactos[0].Celular);
        }

        [Fact]
        public void BoletasDeHoras()
        {
            // The second Boleta has no Lineas, so the copy must handle a ticket without lines next
            // to one with two.
            var boletas = new BoletasCliente
            {
                Cliente = new Cliente { Codigo = "C1", Contrato = "MANT-1", HorasContratadas = 20 },
                Boletas = new[]
                {
                    new Boleta
                    {
                        Fecha = Fecha, NumBoleta = 501, Encargado = "T1", TotalHorasBoleta = "3:30",
                        Lineas = new[] { new Linea { NumLinea = 1, Tecnico = "T1", HoraComienzo = 900, HoraFin = 1100 }, new Linea { NumLinea = 2, Tecnico = "T2", HoraComienzo = 1400, HoraFin = 1530 } }
                    },
                    new Boleta { Fecha = Fecha, NumBoleta = 502, Antecedentes = "Sin líneas" }
                }
            };

            var copy = Wire.RoundTrip(boletas);

            Assert.Equal(20, copy.Cliente.HorasContratadas);
            // NumBoleta is compared as doubles, so the numbers read back as 501.0 and 502.0.
            Assert.Equal(new[] { 501.0, 502.0 }, copy.Boletas.Select(b => b.NumBoleta));
            Assert.Equal(new[] { "T1", "T2" }, copy.Boletas[0].Lineas.Select(l => l.Tecnico));
            Assert.Equal("Sin líneas", copy.Boletas[1].Antecedentes);
        }

        [Fact]
        public void DatosDeReferencia()
        {
            var familia = Wire.RoundTrip(new DatoFamilia { Familia = "F1", Nombre = "Ferretería", Unidad = "UN" });
            var horario = Wire.RoundTrip(new DatoHorario { TipoHora = "N", InicioJornada = 800, FinJornada = 1700, HoraTope = 2000 });
            var pedidoEscala = Wire.RoundTrip(new DatoEscalDtRequest { Codigo = "E1", EsArticuloOFamilia = "A", ArticuloFamilia = "A-100" });
            // The two scale lines use a whole and a fractional decimal discount (5 and 12.5) to
            // check both come back exactly.
            var escala = Wire.RoundTrip(new DatoEscalDtResponse
            {
                Codigo = "E1",
                FechaVigenciaDesde = Fecha,
                EscalDtLineas = new[] { new DatoEscalDtLineas { Cantidad = 10, Descuento = 5 }, new DatoEscalDtLineas { Cantidad = 100, Descuento = 12.5m } }
            });
            var formaDePago = Wire.RoundTrip(new FormaDePago { FormaPago = "30D", Desplazamiento1 = 0, Descuento = 2.5m, Texto = new[] { "Treinta días", "Sin recargo" } });
            var unidades = Wire.RoundTrip(new DatoArticuloUnidades
            {
                Articulo = "A-100",
                ListaUnidades = new List<Unidad> { new Unidad { UnidadNombre = "UN", FactorConversion = 1 }, new Unidad { UnidadNombre = "CAJA", FactorConversion = 12 } }
            });
            // The second entry omits Posicion and the second LocalNumero below omits Local, so
            // each list mixes a set and an unset optional value.
            var variedad = Wire.RoundTrip(new DatoTipoVariedad
            {
                Variedad = "V1",
                Partidas = new List<DatoTipoVariedadPartida> { new DatoTipoVariedadPartida { Partida = "L1", Posicion = 1 }, new DatoTipoVariedadPartida { Partida = "L2" } }
            });
            var numerador = Wire.RoundTrip(new ResponseNumerador
            {
                Numerador = "FC",
                Locales = new List<LocalNumero> { new LocalNumero { Local = "L1", Numero = 1001 }, new LocalNumero { Numero = 1 } }
            });
            var rangoTexto = Wire.RoundTrip(new RangoString { Desde = "A", Hasta = "M" });
            // Only Desde is set, so Hasta must read back null.
            var rangoFecha = Wire.RoundTrip(new RangoDateTime { Desde = Fecha });
            var rangoNumero = Wire.RoundTrip(new RangoDouble { Desde = 0, Hasta = 99.5 });
            var usuario = Wire.RoundTrip(new DatoUsuario { Usuario = "ana", Password = "secreto" });

            Assert.Equal("Ferretería", familia.Nombre);
            Assert.Equal(2000, horario.HoraTope);
            Assert.Equal("A-100", pedidoEscala.ArticuloFamilia);
            Assert.Equal(new[] { 5m, 12.5m }, escala.EscalDtLineas.Select(l => l.Descuento));
            Assert.Equal((short?)0, formaDePago.Desplazamiento1);
            Assert.Null(formaDePago.Desplazamiento2);
            Assert.Equal(new[] { "Treinta días", "Sin recargo" }, formaDePago.Texto);
            Assert.Equal(new[] { "UN", "CAJA" }, unidades.ListaUnidades.Select(u => u.UnidadNombre));
            // Posicion is nullable, so the unset one reads back as null rather than 0.
            Assert.Equal(new int?[] { 1, null }, variedad.Partidas.Select(p => p.Posicion));
            Assert.Equal(new[] { "L1", null }, numerador.Locales.Select(l => l.Local));
            Assert.Equal("M", rangoTexto.Hasta);
            Assert.Null(rangoFecha.Hasta);
            Assert.Equal(0, rangoNumero.Desde);
            Assert.Equal("secreto", usuario.Password);
        }
    }
}
