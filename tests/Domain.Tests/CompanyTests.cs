/*
 * Checks mappings for master companies, sub-companies and requests, where view fields are counts,
 * sums, formatted amounts and picks from child collections. The entities are filled by hand with
 * child lists and navigation objects, then mapped, and expected values are worked out from those
 * inputs. JSON serialization of nested navigation DTOs fixes exactly which properties they expose.
 * Two tests cover the fallbacks: a company without capital, and a sub-company without an approved
 * request.
 */
using Domain.DTOs.EmpresaMaestra;
using Domain.DTOs.Solicitud;
using Domain.DTOs.SubEmpresa;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;
using static Domain.Tests.Mapping;

namespace Domain.Tests
{
    public class CompanyTests
    {
        [Fact]
        public void EmpresaMaestra()
        {
            var empresa = Mapping.Mapper.Map<EmpresaMaestra>(new EmpresaMaestraDTOCreate { Nombre = "Grupo", RazonSocial = "Grupo SAS", Nit = "900" });
            // There are six requests: two rejected, one of which is also flagged approved; three
            // only approved; and one with no flag. The expected counts are 2 rejected, 3 approved
            // and 1 pre-approved, so the request flagged both ways counts as rejected and not as
            // approved.
            empresa.Solicituds = new List<Solicitud>
            {
                new Solicitud { IsReprobada = true },
                new Solicitud { IsReprobada = true, IsAprobada = true },
                new Solicitud { IsAprobada = true },
                new Solicitud { IsAprobada = true },
                new Solicitud { IsAprobada = true },
                new Solicitud()
            };
            empresa.Creditos = new List<Credito>
            {
                new Credito { ValorSolicitadoRecalculado = 1500000m },
                new Credito { ValorSolicitadoRecalculado = 2500000m },
                new Credito { ValorSolicitadoRecalculado = 800000m, IsFinalizado = true }
            };
            empresa.CapitalInversions = new List<CapitalInversion> { new CapitalInversion { Saldo = 10000000m }, new CapitalInversion { Saldo = 6000000m } };

            var view = Mapping.Mapper.Map<EmpresaMaestraDTOView>(empresa);

            Assert.Equal(("Grupo", "Grupo SAS", "900"), (view.Nombre, view.RazonSocial, view.Nit));
            Assert.Equal((2, 3, 1), (view.SolicitudesRechazadas, view.SolicitudesAprobadas, view.SolicitudesPreAprobadas));
            Assert.Equal((2, 1), (view.CreditosActuales, view.CreditosFinalizados));
            // Worked numbers: assigned capital is 10,000,000 + 6,000,000 = 16,000,000. Used
            // capital is 1,500,000 + 2,500,000 = 4,000,000, leaving out the finalized 800,000
            // credit. That gives 4,000,000 / 16,000,000 = 25 percent.
            Assert.Equal(("16.000.000,00", "4.000.000,00", 25m), (view.CapitalAsignado, view.CapitalUtilizado, view.PorcentajeCapital));
        }

        [Fact]
        public void EmpresaMaestraWithoutCapitalHasZeroPercentage()
        {
            // With no capital rows the assigned total is zero, yet the view is still expected to
            // report 0 percent next to a 1,000 credit.
            var empresa = new EmpresaMaestra { Creditos = new List<Credito> { new Credito { ValorSolicitadoRecalculado = 1000m } } };

            Assert.Equal(0m, Mapping.Mapper.Map<EmpresaMaestraDTOView>(empresa).PorcentajeCapital);
        }

        [Fact]
        public void SubEmpresa()
        {
            var subEmpresa = new SubEmpresa
            {
                NombreRazonSocial = "Acme SAS",
                TipoEmpresas = new TipoEmpresa { Nombre = "Aliado" },
                IdEmpresaMaestraNavigation = new EmpresaMaestra { Id = IdA, Nombre = "Grupo", Nit = "900" },
                Solicituds = new List<Solicitud>
                {
                    new Solicitud { IsAprobada = true, DateCreate = new DateTime(2026, 1, 1), FirstLineaDetalleConsumo = new DetalleConsumo { Linea = "L1" } },
                    new Solicitud { IsAprobada = true, DateCreate = new DateTime(2026, 3, 1), FirstLineaDetalleConsumo = new DetalleConsumo { Linea = "L2" } },
                    new Solicitud { DateCreate = new DateTime(2026, 5, 1), FirstLineaDetalleConsumo = new DetalleConsumo { Linea = "L3" } }
                }
            };

            // Two of the three requests are approved, with lines L1 and L2. L2 belongs to the
            // approved request created last, which is also last in the list, and it is expected on
            // its own and in parentheses after the company name.
            var select = Mapping.Mapper.Map<SubEmpresaSelectDTOView>(subEmpresa);
            var view = Mapping.Mapper.Map<SubEmpresaDTOView>(subEmpresa);

            Assert.Equal(("L2", "Acme SAS (L2)"), (select.LineaSolicitud, select.SubEmpresaNombre));
            // Serializing the nested master-company DTO checks that it exposes only Id, Nombre and
            // Nit, in that order.
            Assert.Equal("{\"Id\":\"1a2b3c4d-0000-0000-0000-00000000000a\",\"Nombre\":\"Grupo\",\"Nit\":\"900\"}", JsonSerializer.Serialize(view.EmpresaMaestraNav));
            Assert.Equal(("Aliado", "L2"), (view.NombreTipoEmpresa, view.LineaSolicitud));
        }

        [Fact]
        public void SubEmpresaWithoutApprovedRequestShowsNA()
        {
            // The only request is not approved, so no line is found and "N/A" is expected both on
            // its own and inside the parentheses.
            var subEmpresa = new SubEmpresa { NombreRazonSocial = "Acme SAS", Solicituds = new List<Solicitud> { new Solicitud() } };

            var select = Mapping.Mapper.Map<SubEmpresaSelectDTOView>(subEmpresa);

            Assert.Equal(("N/A", "Acme SAS (N/A)"), (select.LineaSolicitud, select.SubEmpresaNombre));
        }

        [Fact]
        public void Solicitud()
        {
            var solicitud = Mapping.Mapper.Map<Solicitud>(new SolicitudDTOCreate { Cupo = 3000000m, IsAprobada = true });
            solicitud.Usuario = new Usuario { Nombre = "Ana", Apellido = "Rojas" };
            solicitud.UsuarioCreador = new Usuario { NumeroDocumento = "1010" };
            solicitud.TipoSolicitud = new TipoSolicitud { Nombre = "Credito" };

            var view = Mapping.Mapper.Map<SolicitudDTOView>(solicitud);

            Assert.Equal((3000000m, true), (solicitud.Cupo, solicitud.IsAprobada));
            Assert.Equal(("Ana Rojas", "Credito", "1010"), (view.Solicitante, view.NombreTipoSolicitud, view.UsuarioCreador));
        }
    }
}
