/*
 * Checks the credit and consumption-detail views, which combine amounts, formatted strings and
 * names of related users. A shared builder returns a new, fully filled credit on each call, so a
 * test can null one part without affecting the others. Consumption details are mapped from a
 * create DTO and then given navigation entities by hand. The last tests check the fallbacks when a
 * disbursement, client or payment link is missing.
 */
using Domain.DTOs.Credito;
using Domain.DTOs.DetalleConsumo;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;
using static Domain.Tests.Mapping;

namespace Domain.Tests
{
    public class CreditTests
    {
        /// <summary>
        /// The values are chosen for worked results: 1,500,000 requested minus 250,000 paid capital
        /// gives a current value of 1,250,000. Two of 12 installments paid gives "(2 de 12)".
        /// </summary>
        private static Credito Credito() => new Credito
        {
            ValorSolicitadoRecalculado = 1500000m,
            AbonoCapitalCuotasPagadas = 250000m,
            AbonosCuotasPorPagar = 125000m,
            MontoPagoCredito = 95000m,
            NumeroCuotas = 12,
            NumeroCuotasPagadas = 2,
            FechaActivacion = new DateTime(2026, 3, 15),
            Solicitud = new Solicitud { Usuario = new Usuario { Nombre = "Ana", Apellido = "Rojas" }, Usuario1 = new Usuario { Nombre = "Luis", Apellido = "Mejia" } },
            TasaInteres = new TasaInteres { PorcentajeMensual = 2m },
            EstadoCredito = new EstadoCredito { Nombre = "Activo" },
            DesembolsoCredito = new DetalleConsumo(),
            DetalleConsumos = new List<DetalleConsumo> { new DetalleConsumo { NumeroFactura = "F-1", ValorDB = 300000m } }
        };

        [Fact]
        public void CreditoView()
        {
            // Fixes the current culture before mapping, so any culture-dependent formatting runs
            // under the same settings on every machine. The expected strings use dots for
            // thousands, a comma for decimals and day/month/year dates.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            var view = Mapping.Mapper.Map<CreditoDTOView>(Credito());

            Assert.Equal((1250000m, 250000m, "Activo", 2m), (view.ValorActual, view.Abonado, view.NombreEstadoCredito, view.PorcentajeMensual));
            // Solicitante and Aprobador are expected from the request's Usuario and Usuario1, each
            // as first name plus surname. IsDesembolsado is true because a disbursement detail is
            // attached.
            Assert.Equal(("Ana Rojas", "Luis Mejia", "(2 de 12)", true), (view.Solicitante, view.Aprobador, view.Pagada, view.IsDesembolsado));
            Assert.Equal(("1.500.000,00", "1.250.000,00", "250.000,00"), (view.ValorSolicitadoFormatoCOP, view.ValorActualCOP, view.AbonoCuotaCOP));
            Assert.Equal("15/03/2026", view.FechaFormato);
        }

        [Fact]
        public void CreditoViewBy()
        {
            var view = Mapping.Mapper.Map<CreditoDTOViewBy>(Credito());

            Assert.Equal(("250.000,00", "95.000,00"), (view.AbonoCuotaCOP, view.MontoPago));
            // The consumption has no payment link, so its PagoAliadoId is "N/A", and
            // ValorRecalculado is expected to equal ValorDB.
            Assert.Equal(("F-1", 300000m, "N/A"), (view.DetalleConsumos[0].NumeroFactura, view.DetalleConsumos[0].ValorRecalculado, view.DetalleConsumos[0].PagoAliadoId));
        }

        [Fact]
        public void CreditoWithoutDisbursementIsNotDesembolsado()
        {
            var credito = Credito();
            credito.DesembolsoCredito = null;

            Assert.False(Mapping.Mapper.Map<CreditoDTOView>(credito).IsDesembolsado);
        }

        [Fact]
        public void DetalleConsumo()
        {
            var consumo = Mapping.Mapper.Map<DetalleConsumo>(new DetalleConsumoDTOCreate { NumeroFactura = "F-7", Linea = "Mercado", ValorDB = 80000m, IdDetallePagoAliado = IdA });
            consumo.Vendedor = new Usuario { Nombre = "Ana", Apellido = "Rojas" };
            consumo.Cliente = new Trabajador { Nombre = "Juan", Apellido = "Perez" };
            consumo.IdAliadoNavigation = new SubEmpresa { RazonSocial = "Acme SAS" };
            consumo.IdDetallePagoAliadoNavigation = new DetallePagoAliado { IdPagoAliado = IdA };

            var view = Mapping.Mapper.Map<DetalleConsumoDTOView>(consumo);
            var pagoAliadoView = Mapping.Mapper.Map<DetalleConsumoDTOPagoAliadoView>(consumo);

            Assert.Equal(("F-7", "Mercado", 80000m, IdA), (consumo.NumeroFactura, consumo.Linea, consumo.ValorDB, consumo.IdDetallePagoAliado));
            // PagoAliadoId is expected as "P " followed by the first eight characters of IdA,
            // giving "P 1a2b3c4d". The client name joins first name and surname like the seller's.
            Assert.Equal(("Ana Rojas", "Acme SAS", "Juan Perez", "P 1a2b3c4d"), (view.NombreVendedor, view.NombreAliado, view.Cliente, view.PagoAliadoId));
            Assert.Equal((80000m, 80000m, "Ana Rojas", "Juan Perez"), (pagoAliadoView.ValorRecalculado, pagoAliadoView.ValorBase, pagoAliadoView.NombreVendedor, pagoAliadoView.Cliente));
        }

        [Fact]
        public void DetalleConsumoWithoutClientOrPaymentShowsNA()
        {
            var view = Mapping.Mapper.Map<DetalleConsumoDTOView>(new DetalleConsumo());

            Assert.Equal(("N/A", "N/A"), (view.Cliente, view.PagoAliadoId));
        }
    }
}
