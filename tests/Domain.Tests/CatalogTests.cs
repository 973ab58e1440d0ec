/*
 * Checks that the shared mapper turns catalog create DTOs into entities, and entities into edit
 * and view DTOs. The catalogs are banks, genders, document types, departments, municipalities,
 * investment capital, bank accounts and interest rates. Each test maps a create DTO and, where a
 * view reads a name from a related row, attaches that navigation entity by hand. It then maps
 * again and compares several fields at once as tuples.
 */
using Domain.DTOs.Banco;
using Domain.DTOs.CapitalInversion;
using Domain.DTOs.CuentaBancaria;
using Domain.DTOs.Departamento;
using Domain.DTOs.Genero;
using Domain.DTOs.Municipio;
using Domain.DTOs.TasaInteres;
using Domain.DTOs.TipoDocumento;
using System;
using Xunit;
using static Domain.Tests.Mapping;

namespace Domain.Tests
{
    public class CatalogTests
    {
        [Fact]
        public void ProfileLoadsAndMapsBancoCreate()
        {
            var banco = Mapping.Mapper.Map<Banco>(new BancoDTOCreate { Nombre = "Banco de Bogota" });

            Assert.Equal("Banco de Bogota", banco.Nombre);
        }

        [Fact]
        public void CatalogsMapCreateToEntityAndEntityToEdit()
        {
            var genero = Mapping.Mapper.Map<Genero>(new GeneroDTOCreate { GeneroNombre = "Femenino" });
            var documento = Mapping.Mapper.Map<TipoDocumento>(new TipoDocumentoDTOCreate { Codigo = "CC", Nombre = "Cedula" });
            // The id is set on the entity after the create mapping, so the edit mapping is checked
            // to carry the key through. The document type has no id, so only its code and name are
            // compared.
            genero.Id = IdA;

            var generoEdit = Mapping.Mapper.Map<GeneroDTOEdit>(genero);
            var documentoEdit = Mapping.Mapper.Map<TipoDocumentoDTOEdit>(documento);

            Assert.Equal((IdA, "Femenino"), (generoEdit.Id, generoEdit.GeneroNombre));
            Assert.Equal(("CC", "Cedula"), (documentoEdit.Codigo, documentoEdit.Nombre));
        }

        [Fact]
        public void DepartamentoAndMunicipio()
        {
            var departamento = Mapping.Mapper.Map<Departamento>(new DepartamentoDTOCreate { Nombre = "Antioquia" });
            var municipio = Mapping.Mapper.Map<Municipio>(new MunicipioDTOCreate { Nombre = "Envigado", IdDepartamento = IdA });
            // The create DTO carries only the department id. The view's DepartamentoName is
            // expected to come from the attached navigation entity, so that entity must be set
            // before mapping to the view.
            municipio.IdDepartamentoNavigation = departamento;

            var view = Mapping.Mapper.Map<MunicipioDTOView>(municipio);

            Assert.Equal(("Envigado", IdA), (municipio.Nombre, municipio.IdDepartamento));
            Assert.Equal("Antioquia", view.DepartamentoName);
        }

        [Fact]
        public void CapitalInversion()
        {
            var capital = Mapping.Mapper.Map<CapitalInversion>(new CapitalInversionDTOCreate { Saldo = 2500000m });
            // The view's TipoInvercion string is expected to be this navigation's Nombre, shown
            // next to the balance copied from the create DTO.
            capital.IdInvercionNavigation = new TipoInvercion { Nombre = "Propia" };

            var view = Mapping.Mapper.Map<CapitalInversionDTOView>(capital);

            Assert.Equal((2500000m, "Propia"), (view.Saldo, view.TipoInvercion));
        }

        [Fact]
        public void CuentaBancaria()
        {
            var cuenta = Mapping.Mapper.Map<CuentaBancaria>(new CuentaBancariaDTOCreate { IdBanco = IdA, NumeroCuenta = "0012" });
            cuenta.IdBancoNavigation = new Banco { Nombre = "Davivienda" };
            cuenta.IdTipoCuentaBancariaNavigation = new TipoCuenta { Nombre = "Ahorros" };
            // The navigation and the Banco property point at the same bank. The view is expected
            // to show its name both as BancoName and as NombreBanco.
            cuenta.Banco = cuenta.IdBancoNavigation;

            var view = Mapping.Mapper.Map<CuentaBancariaDTOView>(cuenta);

            Assert.Equal((IdA, "0012"), (cuenta.IdBanco, cuenta.NumeroCuenta));
            Assert.Equal(("Davivienda", "Ahorros", "Davivienda"), (view.BancoName, view.TipoCuentaBancariaName, view.NombreBanco));
        }

        [Fact]
        public void TasaInteres()
        {
            var tasa = Mapping.Mapper.Map<TasaInteres>(new TasaInteresDTOCreate { Porcentaje = 24m, PorcentajeMensual = 2m });
            tasa.IdTipoInteresNavigation = new TipoInteres { Nombre = "Corriente" };

            var view = Mapping.Mapper.Map<TasaInteresDTOView>(tasa);

            Assert.Equal((24m, 2m, "Corriente"), (view.Porcentaje, view.PorcentajeMensual, view.TipoInteres));
        }
    }
}
