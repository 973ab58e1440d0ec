/*
 * Checks mappings for worker charges, ally payments, worker payments and their detail rows. Two
 * builders supply fresh charge and consumption entities. The payment tests first map a create DTO
 * to the entity and back, checking that the detail ids keep their order, then fill in navigation
 * data and map to view DTOs. Totals, formatted amount strings, shortened ids and serialized
 * installment lists are compared with values worked out from the builders.
 */
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.DetallePagoAliado;
using Domain.DTOs.DetallePagoTrabajador;
using Domain.DTOs.PagoAliado;
using Domain.DTOs.PagoTrabajador;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Xunit;
using static Domain.Tests.Mapping;

namespace Domain.Tests
{
    public class PaymentTests
    {
        /// <summary>
        /// Interest of 120,000 plus capital of 380,000 gives the 500,000 total that the payment and
        /// detail views are expected to report.
        /// </summary>
        private static CobroTrabajador Cobro() => new CobroTrabajador
        {
            Id = IdB,
            NumberCobro = 42,
            ValorInteresCobrado = 120000m,
            ValorCapitalCobrado = 380000m,
            IdTrabajadorNavigation = new Trabajador { Nombre = "Juan", Apellido = "Perez", NumeroDocumento = "1037" },
            IdCreditoNavigation = new Credito { IdSolicitud = IdA },
            SubEmpresa = new SubEmpresa { RazonSocial = "Acme SAS" }
        };

        private static DetalleConsumo Consumo() => new DetalleConsumo
        {
            ValorDB = 80000m,
            Vendedor = new Usuario { Nombre = "Ana", Apellido = "Rojas" },
            Cliente = new Trabajador { Nombre = "Juan", Apellido = "Perez" }
        };

        [Fact]
        public void CobroTrabajador()
        {
            var cobro = Cobro();
            cobro.CobroTrabajadorDetalles = new List<CobroTrabajadorDetalle>
            {
                new CobroTrabajadorDetalle { NumeroCuota = 3, IdConsumoCuotaNavigation = new ConsumoCuota { Valor = 250000m, ValorIntereses = 60000m } }
            };

            var pago = Mapping.Mapper.Map<CobroTrabajadorDTOPagoView>(cobro);
            var individual = Mapping.Mapper.Map<CobroTrabajadorDTOPagoIndividualView>(cobro);
            var table = Mapping.Mapper.Map<CobroTrabajadorTableDTOView>(cobro);
            var card = Mapping.Mapper.Map<CobroTrabajadorCardDTOView>(cobro);

            Assert.Equal((500000m, "500.000,00", "Juan Perez", "Acme SAS"), (pago.ValorCuota, pago.ValorCuotaCOP, pago.NombreTrabajador, pago.NombreSubEmpresa));
            // Serializing the installment list checks that each item carries only NumeroCuota,
            // Valor and ValorIntereses. These come from the charge detail and its consumption
            // installment.
            Assert.Equal("[{\"NumeroCuota\":3,\"Valor\":250000,\"ValorIntereses\":60000}]", JsonSerializer.Serialize(individual.Cuotas));
            // SolitudId is the first eight characters of the credit's request id, IdA.
            Assert.Equal("1a2b3c4d", table.SolitudId);
            Assert.Equal(("120.000,00", "380.000,00"), (card.InteresCobradoCOP, card.CapitalCobradoCOP));
        }

        [Fact]
        public void PagoAliado()
        {
            var create = new PagoAliadoDTOCreate { DetallePagoAliado = new List<DetallePagoAliadoDTOcreate> { new DetallePagoAliadoDTOcreate { IdDetalleConsumos = IdA }, new DetallePagoAliadoDTOcreate { IdDetalleConsumos = IdB } } };

            var pago = Mapping.Mapper.Map<PagoAliado>(create);
            // Mapping back is expected to fill both DetallePagoAliadoDTOcreate and
            // DetallePagoAliado with the same ids, in the same order.
            var back = Mapping.Mapper.Map<PagoAliadoDTOCreate>(pago);

            Assert.Equal(new[] { IdA, IdB }, pago.DetallePagoAliados.Select(x => x.IdDetalleConsumos));
            Assert.Equal(new[] { IdA, IdB }, back.DetallePagoAliadoDTOcreate.Select(x => x.IdDetalleConsumos));
            Assert.Equal(new[] { IdA, IdB }, back.DetallePagoAliado.Select(x => x.IdDetalleConsumos));

            pago.Id = IdB;
            pago.ValorRecaudado = 160000m;
            pago.Fecha = new DateTime(2026, 4, 2);
            pago.IdAliadoNavigation = new SubEmpresa { RazonSocial = "Acme SAS", Nit = "800" };
            pago.DetallePagoAliados[0].IdDetalleConsumosNavigation = Consumo();
            // The culture is fixed before the view mapping, so the amount and date strings are
            // produced under known settings.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var view = Mapping.Mapper.Map<PagoAliadoDTOViewBy>(pago);
            var detalle = Mapping.Mapper.Map<DetallePagoAliadoDTOView>(pago.DetallePagoAliados[0]);

            Assert.Equal((IdB, "Acme SAS", "800", "160.000,00", "02/04/2026"), (view.PagoId, view.Aliado, view.NumeroIdentificacionAliado, view.ValorRecaudadoFormatoCOP, view.FechaFormato));
            // The nested detail takes its base value and seller name from the consumption attached
            // to the first detail row.
            Assert.Equal((80000m, "Ana Rojas"), (view.DetalleConsumos[0].ValorBase, view.DetalleConsumos[0].NombreVendedor));
            Assert.Equal((80000m, "Ana Rojas", "Juan Perez"), (detalle.ValorDB, detalle.Vendedor, detalle.Cliente));
        }

        [Fact]
        public void PagoTrabajador()
        {
            var create = new PagoTrabajadorDTOCreate { DetallePagoTrabajador = new List<DetallePagoTrabajadorDTOCreate> { new DetallePagoTrabajadorDTOCreate { IdCobroTrabajador = IdA }, new DetallePagoTrabajadorDTOCreate { IdCobroTrabajador = IdB } } };

            var pago = Mapping.Mapper.Map<PagoTrabajador>(create);
            // The worker payment is round-tripped the same way. Here the DTO's two lists are
            // DetallePagoTrabajadorDTOView and DetallePagoTrabajador.
            var back = Mapping.Mapper.Map<PagoTrabajadorDTOCreate>(pago);

            Assert.Equal(new[] { IdA, IdB }, pago.DetallePagoTrabajadors.Select(x => x.IdCobroTrabajador));
            Assert.Equal(new[] { IdA, IdB }, back.DetallePagoTrabajadorDTOView.Select(x => x.IdCobroTrabajador));
            Assert.Equal(new[] { IdA, IdB }, back.DetallePagoTrabajador.Select(x => x.IdCobroTrabajador));

            pago.Id = IdB;
            pago.IdSubEmpresaNavigation = new SubEmpresa { NombreRazonSocial = "Acme", IdEmpresaMaestraNavigation = new EmpresaMaestra { Nit = "900" } };
            var view = Mapping.Mapper.Map<PagoTrabajadorDTOView>(pago);
            var individual = Mapping.Mapper.Map<PagoTrabajadorIndividualDTOViewBy>(pago);

            // Cedula is expected from the master company's Nit, reached through the sub-company,
            // and Subempresas from the sub-company name. The individual view shortens the id IdB
            // to its first eight characters.
            Assert.Equal((IdB, "900", "Acme"), (view.Pago, view.Cedula, view.Subempresas));
            Assert.Equal("5e6f7a8b", individual.Pago);
        }

        [Fact]
        public void DetallePagoTrabajador()
        {
            var cobro = Cobro();
            cobro.InteresPorPagar = 15000m;

            var view = Mapping.Mapper.Map<DetallePagoTrabajadorDTOView>(new DetallePagoTrabajador { IdCobroTrabajadorNavigation = cobro });

            // NumeroFactura is "CT " plus the first eight characters of the charge id IdB.
            Assert.Equal(("CT 5e6f7a8b", "Juan Perez"), (view.NumeroFactura, view.Trabajador));
            Assert.Equal(("120.000,00", "380.000,00", "15.000,00"), (view.InteresPagadoCOP, view.CapitalPagadoCOP, view.InteresPorPagarCOP));
            // VlrTotal is 120,000 interest + 380,000 capital = 500,000. The 15,000 InteresPorPagar
            // set above is formatted on its own and is not counted in the total.
            Assert.Equal((500000m, "500.000,00"), (view.VlrTotal, view.VlrTotalCOP));
        }
    }
}
