/*
 * Checks worker and user views: available and used credit limit, nested navigation DTOs, names
 * pulled from related catalogs, and user display and company fields. A shared builder supplies
 * three credits, one finalized and one cancelled, and the expected limits follow from which of
 * them count. JSON serialization of nested DTOs fixes which properties each exposes and how the
 * bank-account DTO changes when no bank is attached. Fallback tests cover a missing account, an
 * over-allocated limit and a user without Usuario1.
 */
using Domain.DTOs.Trabajador;
using Domain.DTOs.Usuario;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;
using static Domain.Tests.Mapping;

namespace Domain.Tests
{
    public class WorkerTests
    {
        /// <summary>
        /// Only the first credit, 2,000,000, is neither finalized nor cancelled. The expected used
        /// limit is 2,000,000, so both flagged credits are left out.
        /// </summary>
        private static List<Credito> Creditos() => new List<Credito>
        {
            new Credito { ValorSolicitadoRecalculado = 2000000m },
            new Credito { ValorSolicitadoRecalculado = 1000000m, IsFinalizado = true },
            new Credito { ValorSolicitadoRecalculado = 500000m, IsCanelado = true }
        };

        [Fact]
        public void TrabajadorView()
        {
            var municipio = new Municipio { Id = IdA, Nombre = "Envigado" };
            var trabajador = new Trabajador
            {
                CupoTotal = 5000000m,
                Creditos = Creditos(),
                Banco = new Banco { Nombre = "Davivienda" },
                DeduccionLegal = new DeduccionLegal { PorcentajePension = 4m },
                IdSubEmpresaNavigation = new SubEmpresa { Id = IdA, NombreRazonSocial = "Acme", Nit = "800", IdEmpresaMaestraNavigation = new EmpresaMaestra { Nombre = "Grupo" } },
                IdMunicipioLaboraNavigation = municipio,
                IdMunicipioNavigation = municipio,
                IdMunicipioExpedicionDocumentoNavigation = municipio,
                IdCuentaBancariaNavigation = new CuentaBancaria { Id = IdB, NumeroCuenta = "0012", IdBancoNavigation = new Banco { Nombre = "Davivienda" } }
            };

            var view = Mapping.Mapper.Map<TrabajadorDTOView>(trabajador);

            // Worked numbers: using 2,000,000 of a 5,000,000 limit leaves 3,000,000 available.
            Assert.Equal((3000000m, 2000000m, "Davivienda", 4m), (view.CupoDisponible, view.CupoUtilizado, view.NombreBanco, view.PorcentajePension));
            Assert.Equal("{\"Id\":\"1a2b3c4d-0000-0000-0000-00000000000a\",\"NombreRazonSocial\":\"Acme\",\"Nit\":\"800\",\"EmpresaMaestraName\":\"Grupo\"}", JsonSerializer.Serialize(view.SubEmpresaNav));
            var municipioJson = "{\"Id\":\"1a2b3c4d-0000-0000-0000-00000000000a\",\"Nombre\":\"Envigado\"}";
            // The same municipality is attached to all three navigations, so all three nested DTOs
            // serialize to the same Id and Nombre.
            Assert.Equal(new[] { municipioJson, municipioJson, municipioJson },
                new[] { JsonSerializer.Serialize(view.MunicipioLaboraNav), JsonSerializer.Serialize(view.MunicipioNav), JsonSerializer.Serialize(view.MunicipioExpedicionDocumentoNav) });
            Assert.Equal("{\"Id\":\"5e6f7a8b-0000-0000-0000-00000000000b\",\"Nombre\":\"Davivienda\",\"NumeroCuenta\":\"0012\"}", JsonSerializer.Serialize(view.CuentaBancariaNav));
        }

        [Fact]
        public void TrabajadorBankAccountBranches()
        {
            var sinCuenta = Mapping.Mapper.Map<TrabajadorDTOView>(new Trabajador());
            // Without an account, the nested DTO is expected to be null. With an account but no
            // bank navigation, it exposes IdBanco instead of a bank Nombre, as the two serialized
            // forms show.
            var sinBanco = Mapping.Mapper.Map<TrabajadorDTOView>(new Trabajador { IdCuentaBancariaNavigation = new CuentaBancaria { Id = IdB, IdBanco = IdA, NumeroCuenta = "0012" } });

            Assert.Null(sinCuenta.CuentaBancariaNav);
            Assert.Equal("{\"Id\":\"5e6f7a8b-0000-0000-0000-00000000000b\",\"IdBanco\":\"1a2b3c4d-0000-0000-0000-00000000000a\",\"NumeroCuenta\":\"0012\"}", JsonSerializer.Serialize(sinBanco.CuentaBancariaNav));
        }

        [Fact]
        public void TrabajadorOverAllocatedHasNegativeCupoDisponible()
        {
            // A limit of 1,500,000 minus the 2,000,000 in use gives -500,000. The view is expected
            // to report the negative value rather than stop at zero.
            var view = Mapping.Mapper.Map<TrabajadorDTOView>(new Trabajador { CupoTotal = 1500000m, Creditos = Creditos() });

            Assert.Equal(-500000m, view.CupoDisponible);
        }

        [Fact]
        public void TrabajadorViewCredito()
        {
            var trabajador = new Trabajador { NumeroDocumento = "1037", CupoTotal = 5000000m, Creditos = Creditos() };
            // The added credit becomes the fourth item and is active. Used credit rises to
            // 3,000,000, leaving 5,000,000 - 3,000,000 = 2,000,000 available.
            trabajador.Creditos.Add(new Credito { Id = IdA, Descripcion = "Libre", ValorSolicitadoRecalculado = 1000000m, TotalAdeudar = 1200000m, AbonoCapitalCuotasPagadas = 300000m });

            var view = Mapping.Mapper.Map<TrabajadorDTOViewCredito>(trabajador);

            Assert.Equal(("1037", 2000000m), (view.Cedula, view.CupoDisponible));
            var credito = view.Creditos[3];
            Assert.Equal((IdA, "Libre", 1000000m, 1200000m), (credito.Id, credito.Descripcion, credito.ValorSolicitadoRecalculado, credito.TotalAdeudar));
            // Worked numbers: Saldo is 1,200,000 owed - 300,000 paid = 900,000, and SaldoCapital
            // is 1,000,000 requested - 300,000 = 700,000. Abonado is the 300,000 paid.
            Assert.Equal((900000m, 700000m, 300000m), (credito.Saldo, credito.SaldoCapital, credito.Abonado));
        }

        [Fact]
        public void TrabajadorViewBy()
        {
            var trabajador = new Trabajador
            {
                NivelRiesgo = new NivelRiesgo { Nombre = "Riesgo I" },
                Banco = new Banco { Nombre = "Davivienda" },
                TipoCuenta = new TipoCuenta { Nombre = "Ahorros" },
                TipoDocumento = new TipoDocumento { Codigo = "CC", Nombre = "Cedula" },
                EmpresaMaestra = new EmpresaMaestra { RazonSocial = "Grupo SAS" },
                SubEmpresa = new SubEmpresa { RazonSocial = "Acme SAS" },
                Municipio = new Municipio { Nombre = "Envigado", IdDepartamento = IdA, Departamento = new Departamento { Nombre = "Antioquia" } }
            };

            var view = Mapping.Mapper.Map<TrabajadorDTOViewBy>(trabajador);

            Assert.Equal(("Riesgo I", "Davivienda", "Ahorros", "Cedula"), (view.NombreNivelRiesgo, view.NombreBanco, view.NombreTipoCuenta, view.NombreTipoDocumento));
            Assert.Equal(("Grupo SAS", "Acme SAS"), (view.NombreEmpresaMaestra, view.NombreSubEmpresa));
            // IdDepartamento and the department name are expected from the worker's Municipio and
            // its Departamento.
            Assert.Equal(("Envigado", IdA, "Antioquia"), (view.NombreMunicipio, view.IdDepartamento, view.NombreDepartamento));
        }

        [Fact]
        public void Usuario()
        {
            var usuario = new Usuario
            {
                Nombre = "Ana",
                Apellido = "Rojas",
                IdRolNavigation = new Rol { Nombre = "Admin" },
                Rol = new Rol { Nombre = "Admin" },
                IdGeneroNavigation = new Genero { GeneroNombre = "Femenino" },
                Usuario1 = new Usuario { Id = IdA, Nombre = "Grupo" }
            };

            var login = Mapping.Mapper.Map<UsuarioLoginDTOView>(usuario);
            var view = Mapping.Mapper.Map<UsuarioDTOView>(usuario);
            var comunes = Mapping.Mapper.Map<UsuarioComunesDTOViewBy>(usuario);

            Assert.Equal(("Ana Rojas", "Admin", "Admin"), (login.Nombre, login.Rol, login.NombreRol));
            // Nombre joins first name and surname, and EmpresaNombre is Usuario1's name. Rol and
            // NombreRol both read "Admin".
            Assert.Equal(("Ana Rojas", "Grupo", "Admin", "Femenino", "Admin"), (view.Nombre, view.EmpresaNombre, view.Rol, view.Genero, view.NombreRol));
            Assert.Equal(IdA, comunes.EmpresaId);
        }

        [Fact]
        public void UsuarioWithoutUsuario1HasNoEmpresa()
        {
            var usuario = new Usuario { Nombre = "Ana" };

            // Without Usuario1, both the company id and the company name are expected to be null.
            Assert.Null(Mapping.Mapper.Map<UsuarioComunesDTOViewBy>(usuario).EmpresaId);
            Assert.Null(Mapping.Mapper.Map<UsuarioDTOView>(usuario).EmpresaNombre);
        }
    }
}
