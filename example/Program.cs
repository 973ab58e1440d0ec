/*
 * Builds an AutoMapper configuration from the MapperConfig profile, creates a mapper, builds one
 * EmpresaMaestra graph and one Credito graph in memory, maps them to EmpresaMaestraDTOView and
 * CreditoDTOView, and prints each result as indented JSON. Every input value comes from the object
 * initializers; nothing is read from a database or from the user. The configuration must be
 * complete before CreateMapper runs, and the mapper must exist before either Map call.
 */
using AutoMapper;
using AutoMapper.Configuration;
using Domain;
using Domain.DTOs.Credito;
using Domain.DTOs.EmpresaMaestra;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // The lambda runs inside the MapperConfiguration constructor, so the explicit cast
            // below throws InvalidCastException there if SourceExtensionMethods is not a
            // List<MethodInfo>.
            var config = new MapperConfiguration(cfg =>
            {
                // AutoMapper 8.0.0 also scans the non-public extension methods of Enumerable; on .NET 10
                // some are generic with constraints that it cannot close, so keep the public ones only.
                ((List<MethodInfo>)((IProfileConfiguration)cfg).SourceExtensionMethods).RemoveAll(m => !m.IsPublic);
                cfg.AddProfile<MapperConfig>();
            });
            var mapper = config.CreateMapper();

            // The sample data has known counts: two Solicitud entries with IsAprobada, one with
            // IsReprobada and one with neither; three Credito entries, one of them IsFinalizado;
            // and two CapitalInversion balances that sum to 16,000,000.
            var empresa = new EmpresaMaestra
            {
                Id = Guid.NewGuid(),
                Nombre = "Grupo Andino",
                RazonSocial = "Grupo Andino SAS",
                Nit = "900123456-7",
                Solicituds = new List<Solicitud>
                {
                    new Solicitud { IsAprobada = true },
                    new Solicitud { IsAprobada = true },
                    new Solicitud { IsReprobada = true },
                    new Solicitud()
                },
                Creditos = new List<Credito>
                {
                    new Credito { ValorSolicitadoRecalculado = 1500000m },
                    new Credito { ValorSolicitadoRecalculado = 2500000m },
                    new Credito { ValorSolicitadoRecalculado = 800000m, IsFinalizado = true }
                },
                CapitalInversions = new List<CapitalInversion>
                {
                    new CapitalInversion { Saldo = 10000000m },
                    new CapitalInversion { Saldo = 6000000m }
                }
            };

            var solicitante = new Usuario { Nombre = "Ana", Apellido = "Rojas" };
            var aprobador = new Usuario { Nombre = "Luis", Apellido = "Mejia" };
            // Only some Credito members are set here. The rest keep their defaults (zero, null,
            // false or an empty DetalleConsumos list), and those defaults are what the mapper
            // reads.
            var credito = new Credito
            {
                Id = Guid.NewGuid(),
                Descripcion = "Credito de libre inversion",
                ValorSolicitadoRecalculado = 1500000m,
                AbonoCapitalCuotasPagadas = 250000m,
                NumeroCuotas = 12,
                NumeroCuotasPagadas = 2,
                FechaActivacion = new DateTime(2026, 3, 15),
                Solicitud = new Solicitud { Usuario = solicitante, Usuario1 = aprobador }
            };

            // No naming policy is set, so JSON property names are written exactly as declared on
            // each DTO.
            var json = new JsonSerializerOptions { WriteIndented = true };
            Console.WriteLine(JsonSerializer.Serialize(mapper.Map<EmpresaMaestraDTOView>(empresa), json));
            Console.WriteLine(JsonSerializer.Serialize(mapper.Map<CreditoDTOView>(credito), json));
        }
    }
}
