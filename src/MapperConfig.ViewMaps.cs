/*
 * Registers the AutoMapper maps that turn domain entities into read-side view DTOs and create
 * DTOs, as part of the MapperConfig profile. Each map fills only the destination members that name
 * matching can't fill. These are counts and sums over child collections, names joined from
 * navigation properties, anonymous objects that carry a few nested fields, and amounts or dates
 * turned into es-CO strings. All those amount and date strings come from ToString calls that take
 * one CultureInfo, built at the top of CreateViewMaps and captured by the lambdas. The lambdas run
 * only when a map is executed, so their values come from whatever navigation properties and
 * collections the source holds at that moment.
 */
using AutoMapper;
using Domain.DTOs.CapitalInversion;
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.Credito;
using Domain.DTOs.CuentaBancaria;
using Domain.DTOs.DetalleConsumo;
using Domain.DTOs.DetallePagoAliado;
using Domain.DTOs.DetallePagoTrabajador;
using Domain.DTOs.EmpresaMaestra;
using Domain.DTOs.Municipio;
using Domain.DTOs.PagoAliado;
using Domain.DTOs.PagoTrabajador;
using Domain.DTOs.Solicitud;
using Domain.DTOs.SubEmpresa;
using Domain.DTOs.TasaInteres;
using Domain.DTOs.Trabajador;
using Domain.DTOs.Usuario;
using System;
using System.Globalization;
using System.Linq;

namespace Domain
{
    public partial class MapperConfig : Profile
    {
        /// <summary>
        /// Only configures maps and maps nothing itself. It has to run while the profile is being
        /// built, because AutoMapper reads a profile's CreateMap calls when the configuration is
        /// created.
        /// </summary>
        private void CreateViewMaps()
        {
            // Created once and captured by every formatting lambda below. "N2" output therefore
            // uses the es-CO separators (1234567.5 gives "1.234.567,50") whatever the culture of
            // the thread that runs the mapping.
            CultureInfo culture = new CultureInfo("es-CO");

            // The three request counts use predicates that exclude each other and together cover
            // every flag combination, so they add up to the size of Solicituds. A request with
            // both flags set counts as rejected. The two credit counts split Creditos on
            // IsFinalizado alone. PorcentajeCapital divides open-credit capital by the summed
            // Saldo and multiplies by 100, rounding to two places with Math.Round's default
            // to-even rule. It returns 0 when that sum is not positive, which prevents division by
            // zero. For example, Saldo 2,000,000 plus 1,000,000 and open credits of 750,000 give
            // 25, with CapitalAsignado shown as "3.000.000,00".
            CreateMap<EmpresaMaestra, EmpresaMaestraDTOView>()
                .ForMember(dest => dest.SolicitudesPreAprobadas, opt => opt.MapFrom(src => src.Solicituds.Where(x => (!x.IsReprobada && !x.IsAprobada)).Count()))
                .ForMember(dest => dest.SolicitudesAprobadas, opt => opt.MapFrom(src => src.Solicituds.Where(x => (!x.IsReprobada && x.IsAprobada)).Count()))
                .ForMember(dest => dest.SolicitudesRechazadas, opt => opt.MapFrom(src => src.Solicituds.Where(x => (x.IsReprobada)).Count()))
                .ForMember(dest => dest.CreditosActuales, opt => opt.MapFrom(src => src.Creditos.Where(x => !x.IsFinalizado).Count()))
                .ForMember(dest => dest.CreditosFinalizados, opt => opt.MapFrom(src => src.Creditos.Where(x => x.IsFinalizado).Count()))
                .ForMember(dest => dest.CapitalAsignado, opt => opt.MapFrom(src => src.CapitalInversions.Sum(x => x.Saldo).ToString("N2", culture)))
               .ForMember(dest => dest.CapitalUtilizado, opt => opt.MapFrom(src => src.Creditos.Where(x => !x.IsFinalizado).Sum(x => x.ValorSolicitadoRecalculado).ToString("N2", culture)))
               .ForMember(dest => dest.PorcentajeCapital, opt => opt.MapFrom(src => Math.Round(src.CapitalInversions.Sum(x => x.Saldo) > 0
                    ? (src.Creditos.Where(x => !x.IsFinalizado).Sum(x => x.ValorSolicitadoRecalculado) / src.CapitalInversions.Sum(x => x.Saldo) * 100)
                    : 0, 2)));

            // The only member needing configuration is the investment type's display name, read
            // from the related type's Nombre.
            CreateMap<CapitalInversion, CapitalInversionDTOView>()
                .ForMember(dest => dest.TipoInvercion, opt => opt.MapFrom(src => src.IdInvercionNavigation.Nombre));

            // LineaSolicitud takes the Linea of FirstLineaDetalleConsumo from the most recently
            // created approved request, or "N/A" when there is none. Here only IsAprobada is
            // tested, so a request that is also flagged IsReprobada still counts. SubEmpresaNombre
            // repeats the same selection and appends its result in parentheses, so a company with
            // no approved request reads "name (N/A)". In LINQ to Objects OrderByDescending is
            // stable, so ties on DateCreate go to the request that comes first in the collection.
            CreateMap<SubEmpresa, SubEmpresaSelectDTOView>()
                .ForMember(dest => dest.LineaSolicitud, opt => opt.MapFrom(src => src.Solicituds.Where(x => x.IsAprobada).Any() ? src.Solicituds.Where(x => x.IsAprobada).OrderByDescending(x => x.DateCreate).First().FirstLineaDetalleConsumo.Linea : "N/A"))
                .ForMember(dest => dest.SubEmpresaNombre, opt => opt.MapFrom(src => $"{src.NombreRazonSocial} ({(src.Solicituds.Where(x => x.IsAprobada).Any() ? src.Solicituds.Where(x => x.IsAprobada).OrderByDescending(x => x.DateCreate).First().FirstLineaDetalleConsumo.Linea : "N/A")})"));

            // EmpresaMaestraNav receives an anonymous object with only the parent's Id, Nombre and
            // Nit, so no other parent data reaches the view. TrabajadorNav is always set from an
            // empty string. LineaSolicitud follows the same latest-approved-request rule, with
            // "N/A" when there is none, as SubEmpresaSelectDTOView.
            CreateMap<SubEmpresa, SubEmpresaDTOView>()
                .ForMember(dest => dest.EmpresaMaestraNav, opt => opt.MapFrom(src => new
                {
                    src.IdEmpresaMaestraNavigation.Id,
                    src.IdEmpresaMaestraNavigation.Nombre,
                    src.IdEmpresaMaestraNavigation.Nit
                }))
                .ForMember(dest => dest.TrabajadorNav, opt => opt.MapFrom(src => ""))
                .ForMember(dest => dest.LineaSolicitud, opt => opt.MapFrom(src => src.Solicituds.Where(x => x.IsAprobada).Any() ? src.Solicituds.Where(x => x.IsAprobada).OrderByDescending(x => x.DateCreate).First().FirstLineaDetalleConsumo.Linea : "N/A"));

            // Solicitante is the requesting user's Nombre and Apellido joined by one space.
            // Interpolation turns a null part into an empty string, so a missing Apellido leaves a
            // trailing space rather than throwing.
            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            // The credit-oriented request view builds Solicitante the same way. Every other member
            // is left to AutoMapper's name matching.
            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudCreditoDTOView>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            // The detail ("By") request view also composes Solicitante from the requesting user's
            // first and last name and matches the rest by name.
            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            CreateMap<Domain.Solicitud, Domain.DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Usuario.Nombre} {src.Usuario.Apellido}"));

            // Copies the interest type's display name from its navigation into TipoInteres.
            CreateMap<TasaInteres, TasaInteresDTOView>()
                .ForMember(dest => dest.TipoInteres, opt => opt.MapFrom(src => src.IdTipoInteresNavigation.Nombre));

            // CupoDisponible here subtracts only the open credits, as in TrabajadorDTOView. Take a
            // credit of 1,000,000 with TotalAdeudar 1,200,000 and 300,000 paid: Saldo is 900,000,
            // SaldoCapital is 700,000 and Abonado is 300,000.
            CreateMap<Domain.Trabajador, Domain.DTOs.Trabajador.TrabajadorDTOViewCredito>()
                .ForMember(dest => dest.Cedula, opt => opt.MapFrom(src => src.NumeroDocumento))
                .ForMember(dest => dest.CupoDisponible, opt => opt.MapFrom(src => src.CupoTotal - src.Creditos.Where(x => !x.IsFinalizado && !x.IsCanelado).Sum(x => x.ValorSolicitadoRecalculado)))
                .ForMember(dest => dest.Creditos, opt => opt.MapFrom(src => src.Creditos.Select(x => new
                {
                    x.Id,
                    x.Descripcion,
                    x.ValorSolicitadoRecalculado,
                    x.IsFinalizado,
                    x.IsCanelado,
                    x.TotalAdeudar,
                    Saldo = x.TotalAdeudar - x.AbonoCapitalCuotasPagadas,
                    Abonado = x.AbonoCapitalCuotasPagadas,
                    SaldoCapital = x.ValorSolicitadoRecalculado - x.AbonoCapitalCuotasPagadas,
                    x.FechaActivacion,
                    x.FechaFinalizacion
                })));

            // CupoUtilizado sums ValorSolicitadoRecalculado over credits that are neither
            // finalized nor canceled, and CupoDisponible is CupoTotal minus that same sum, so the
            // two always add up to CupoTotal. With CupoTotal 5,000,000, open credits of 1,000,000
            // and 500,000 and a finalized one of 2,000,000, the result is 1,500,000 used and
            // 3,500,000 available. Nothing clamps the difference, so it goes negative if open
            // credits exceed CupoTotal. SubEmpresaNav flattens the grandparent company's Nombre
            // into EmpresaMaestraName, and each municipality nav carries only Id and Nombre.
            CreateMap<Domain.Trabajador, Domain.DTOs.Trabajador.TrabajadorDTOView>()
                .ForMember(dest => dest.CupoDisponible, opt => opt.MapFrom(src => src.CupoTotal - src.Creditos.Where(x => !x.IsFinalizado && !x.IsCanelado).Sum(x => x.ValorSolicitadoRecalculado)))
                .ForMember(dest => dest.CupoUtilizado, opt => opt.MapFrom(src => src.Creditos.Where(x => !x.IsFinalizado && !x.IsCanelado).Sum(x => x.ValorSolicitadoRecalculado)))
                .ForMember(dest => dest.SubEmpresaNav, opt => opt.MapFrom(src => new
                {
                    src.IdSubEmpresaNavigation.Id,
                    src.IdSubEmpresaNavigation.NombreRazonSocial,
                    src.IdSubEmpresaNavigation.Nit,
                    EmpresaMaestraName = src.IdSubEmpresaNavigation.IdEmpresaMaestraNavigation.Nombre
                }))
                .ForMember(dest => dest.MunicipioLaboraNav, opt => opt.MapFrom(src => new
                {
                    src.IdMunicipioLaboraNavigation.Id,
                    src.IdMunicipioLaboraNavigation.Nombre,
                }))
                .ForMember(dest => dest.MunicipioNav, opt => opt.MapFrom(src => new
                {
                    src.IdMunicipioNavigation.Id,
                    src.IdMunicipioNavigation.Nombre
                }))
                .ForMember(dest => dest.MunicipioExpedicionDocumentoNav, opt => opt.MapFrom(src => new
                {
                    src.IdMunicipioExpedicionDocumentoNavigation.Id,
                    src.IdMunicipioExpedicionDocumentoNavigation.Nombre,
                }))
                .ForMember(dest => dest.CuentaBancariaNav, opt => opt.MapFrom(src => src.IdCuentaBancariaNavigation == null ? null :
                src.IdCuentaBancariaNavigation.IdBancoNavigation == null ? (object)new
                {
                    // Reached when the worker has an account but its bank navigation is empty, in
                    // which case the raw IdBanco is sent instead of the bank's Nombre. With no
                    // account at all CuentaBancariaNav becomes null. The (object) cast gives the
                    // conditional a common type, since the two anonymous objects have different
                    // members and a ternary could not otherwise return both.
                    src.IdCuentaBancariaNavigation.Id,
                    src.IdCuentaBancariaNavigation.IdBanco,
                    src.IdCuentaBancariaNavigation.NumeroCuenta
                } : new
                {
                    src.IdCuentaBancariaNavigation.Id,
                    src.IdCuentaBancariaNavigation.IdBancoNavigation.Nombre,
                    src.IdCuentaBancariaNavigation.NumeroCuenta
                }));

            // Adds the department's name, so each municipality row carries its parent region
            // without a separate lookup.
            CreateMap<Municipio, MunicipioDTOView>()
              .ForMember(dest => dest.DepartamentoName, opt => opt.MapFrom(src => src.IdDepartamentoNavigation.Nombre));

            // The login view's Nombre is the user's first and last name joined by a space.
            CreateMap<Usuario, UsuarioLoginDTOView>()
                .ForMember(dest => dest.Nombre, opt => opt.MapFrom(src => $"{src.Nombre} {src.Apellido}"));

            // Rol is the display name of the user's role, read through the role navigation.
            CreateMap<Usuario, UsuarioLoginDTOView>()
                .ForMember(dest => dest.Rol, opt => opt.MapFrom(src => src.IdRolNavigation.Nombre));

            // The full user view's Nombre combines Nombre and Apellido with a single space, and a
            // null part yields an empty segment.
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember(dest => dest.Nombre, opt => opt.MapFrom(src => $"{src.Nombre} {src.Apellido}"));

            // EmpresaNombre comes from the related Usuario1 record's Nombre and stays null when
            // the user has no such record.
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember(dest => dest.EmpresaNombre, opt => opt.MapFrom(src => src.Usuario1 != null ? src.Usuario1.Nombre : null));

            // Rol takes the role's display name from IdRolNavigation.
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember(dest => dest.Rol, opt => opt.MapFrom(src => src.IdRolNavigation.Nombre));

            // Genero comes from the gender navigation's GeneroNombre member.
            CreateMap<Usuario, UsuarioDTOView>()
                .ForMember(dest => dest.Genero, opt => opt.MapFrom(src => src.IdGeneroNavigation.GeneroNombre));

            // EmpresaId is the Id of the related Usuario1 record, or null when there is none. The
            // (Guid?) cast lets both branches of the conditional share the nullable type.
            CreateMap<Usuario, UsuarioComunesDTOViewBy>()
                .ForMember(dest => dest.EmpresaId, opt => opt.MapFrom(src => src.Usuario1 != null ? src.Usuario1.Id : (Guid?)null));

            // Same EmpresaId rule as UsuarioComunesDTOViewBy: the related Usuario1's Id, or null
            // when the user has no such record.
            CreateMap<Usuario, UsuarioEmpresaDTOViewBy>()
                .ForMember(dest => dest.EmpresaId, opt => opt.MapFrom(src => src.Usuario1 != null ? src.Usuario1.Id : (Guid?)null));

            // FechaFormato's "/" in "dd/MM/yyyy" is the es-CO date separator, a slash whatever
            // the current thread culture, because the shared culture is passed.
            CreateMap<Credito, CreditoDTOView>()
                .ForMember(dest => dest.ValorActual, opt => opt.MapFrom(src => src.ValorSolicitadoRecalculado - src.AbonoCapitalCuotasPagadas))
                .ForMember(dest => dest.Abonado, opt => opt.MapFrom(src => src.AbonoCapitalCuotasPagadas))
                .ForMember(dest => dest.ValorSolicitadoRecalculado, opt => opt.MapFrom(src => src.ValorSolicitadoRecalculado))
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Solicitud.Usuario.Nombre} {src.Solicitud.Usuario.Apellido}"))
                .ForMember(dest => dest.Aprobador, opt => opt.MapFrom(src => $"{src.Solicitud.Usuario1.Nombre} {src.Solicitud.Usuario1.Apellido}"))
                .ForMember(dest => dest.Pagada, opt => opt.MapFrom(src => $"({src.NumeroCuotasPagadas} de {src.NumeroCuotas})"))
                .ForMember(dest => dest.IsDesembolsado, opt => opt.MapFrom(
                src => src.DesembolsoCredito == null ? false : true))
                .ForMember(dest => dest.ValorSolicitadoFormatoCOP, opt => opt.MapFrom(src => src.ValorSolicitadoRecalculado.ToString("N2", culture)))
                .ForMember(dest => dest.FechaFormato, opt => opt.MapFrom(src => src.FechaActivacion.ToString("dd/MM/yyyy", culture)))
                .ForMember(dest => dest.ValorActualCOP, opt => opt.MapFrom(src => (src.ValorSolicitadoRecalculado - src.AbonoCapitalCuotasPagadas).ToString("N2", culture)))
                .ForMember(dest => dest.AbonoCuotaCOP, opt => opt.MapFrom(src => src.AbonoCapitalCuotasPagadas.ToString("N2", culture)));

            // MontoPago is delivered only as an es-CO string.
            CreateMap<Credito, CreditoDTOViewBy>()
                .ForMember(dest => dest.ValorActual, opt => opt.MapFrom(src => src.ValorSolicitadoRecalculado - src.AbonoCapitalCuotasPagadas))
                .ForMember(dest => dest.Abonado, opt => opt.MapFrom(src => src.AbonoCapitalCuotasPagadas))
                .ForMember(dest => dest.Valor, opt => opt.MapFrom(src => src.ValorSolicitadoRecalculado))
                .ForMember(dest => dest.Solicitante, opt => opt.MapFrom(src => $"{src.Solicitud.Usuario.Nombre} {src.Solicitud.Usuario.Apellido}"))
                .ForMember(dest => dest.Aprobador, opt => opt.MapFrom(src => $"{src.Solicitud.Usuario1.Nombre} {src.Solicitud.Usuario1.Apellido}"))
                .ForMember(dest => dest.Pagada, opt => opt.MapFrom(src => $"({src.NumeroCuotasPagadas} de {src.NumeroCuotas})"))
                .ForMember(dest => dest.IsDesembolsado, opt => opt.MapFrom(
                src => src.DesembolsoCredito == null ? false : true))
                .ForMember(dest => dest.ValorSolicitadoFormatoCOP, opt => opt.MapFrom(src => src.ValorSolicitadoRecalculado.ToString("N2", culture)))
                .ForMember(dest => dest.FechaFormato, opt => opt.MapFrom(src => src.FechaActivacion.ToString("dd/MM/yyyy", culture)))
                .ForMember(dest => dest.ValorActualCOP, opt => opt.MapFrom(src => (src.ValorSolicitadoRecalculado - src.AbonoCapitalCuotasPagadas).ToString("N2", culture)))
                .ForMember(dest => dest.AbonoCuotaCOP, opt => opt.MapFrom(src => src.AbonoCapitalCuotasPagadas.ToString("N2", culture)))
                .ForMember(dest => dest.AbonosCuotasPorPagar, opt => opt.MapFrom(src => src.AbonosCuotasPorPagar))
                .ForMember(dest => dest.MontoPago, opt => opt.MapFrom(src => src.MontoPagoCredito.ToString("N2", culture)))
                .ForMember(dest => dest.DetalleConsumos, opt => opt.MapFrom(src => src.DetalleConsumos));

            // ValorRecalculado is copied from ValorDB. Cliente falls back to "N/A" when the
            // consumption has no client. PagoAliadoId is "N/A" while IdDetallePagoAliado is null.
            // Otherwise it is "P " plus the part of the payment's Guid before the first hyphen,
            // which in Guid's default string form is 8 hex digits, so 3f2a9c1e-… becomes "P
            // 3f2a9c1e".
            CreateMap<DetalleConsumo, DetalleConsumoDTOView>()
                .ForMember(dest => dest.ValorRecalculado, opt => opt.MapFrom(src => src.ValorDB))
                .ForMember(dest => dest.NombreVendedor, opt => opt.MapFrom(src => $"{src.Vendedor.Nombre} {src.Vendedor.Apellido}"))
                .ForMember(dest => dest.NombreAliado, opt => opt.MapFrom(src => src.IdAliadoNavigation.RazonSocial))
                .ForMember(dest => dest.Cliente, opt => opt.MapFrom(src => src.Cliente == null ? "N/A" : $"{src.Cliente.Nombre} {src.Cliente.Apellido}"))
                .ForMember(dest => dest.PagoAliadoId, opt => opt.MapFrom(src => src.IdDetallePagoAliado == null ? "N/A" :
                    $"P {src.IdDetallePagoAliadoNavigation.IdPagoAliado.ToString().Split('-')[0]}"));

            // In the partner-payment view both ValorRecalculado and ValorBase come from ValorDB,
            // so they always match. Cliente uses the same "N/A" fallback when there is no client.
            CreateMap<DetalleConsumo, DetalleConsumoDTOPagoAliadoView>()
                .ForMember(dest => dest.ValorRecalculado, opt => opt.MapFrom(src => src.ValorDB))
                .ForMember(dest => dest.NombreVendedor, opt => opt.MapFrom(src => $"{src.Vendedor.Nombre} {src.Vendedor.Apellido}"))
                .ForMember(dest => dest.Cliente, opt => opt.MapFrom(src => src.Cliente == null ? "N/A" : $"{src.Cliente.Nombre} {src.Cliente.Apellido}"))
                .ForMember(dest => dest.ValorBase, opt => opt.MapFrom(src => src.ValorDB));

            // SubEmpresa reads "company name (worker name)". Solicitud is the first
            // hyphen-separated group of the credit's IdSolicitud, not of the credit's own Id, so
            // it is 8 hex digits. CobroId is NumberCobro turned into a string by interpolation.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOView>()
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.Nombre} {src.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.NumeroDocumento, opt => opt.MapFrom(src => src.IdTrabajadorNavigation.NumeroDocumento))
                .ForMember(dest => dest.SubEmpresa, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.IdSubEmpresaNavigation.NombreRazonSocial} ({src.IdTrabajadorNavigation.Nombre} {src.IdTrabajadorNavigation.Apellido})"))
                .ForMember(dest => dest.Solicitud, opt => opt.MapFrom(src => src.IdCreditoNavigation.IdSolicitud.ToString().Split(new[] { '-' })[0]))
                .ForMember(dest => dest.CobroId, opt => opt.MapFrom(src => $"{src.NumberCobro}"));

            // ValorCuota is interest plus capital charged, with 50,000 and 400,000 giving 450,000,
            // which ValorCuotaCOP shows as "450.000,00". Each numeric value is sent both raw and
            // as an es-CO string. Credito is the short form of the originating request Id, and
            // InteresNoPago is InteresPorPagar under another name.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOPagoView>()
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.Nombre} {src.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.NumeroDocumento, opt => opt.MapFrom(src => src.IdTrabajadorNavigation.NumeroDocumento))
                .ForMember(dest => dest.ValorCuota, opt => opt.MapFrom(src => src.ValorInteresCobrado + src.ValorCapitalCobrado))
                .ForMember(dest => dest.ValorInteres, opt => opt.MapFrom(src => src.ValorInteresCobrado))
                .ForMember(dest => dest.Credito, opt => opt.MapFrom(src => src.IdCreditoNavigation.IdSolicitud.ToString().Split(new[] { '-' })[0]))
                .ForMember(dest => dest.InteresNoPago, opt => opt.MapFrom(src => src.InteresPorPagar))
                .ForMember(dest => dest.InteresPago, opt => opt.MapFrom(src => src.InteresPago))
                .ForMember(dest => dest.ValorCuotaCOP, opt => opt.MapFrom(src => (src.ValorInteresCobrado + src.ValorCapitalCobrado).ToString("N2", culture)))
                .ForMember(dest => dest.ValorInteresCOP, opt => opt.MapFrom(src => src.ValorInteresCobrado.ToString("N2", culture)))
                .ForMember(dest => dest.InteresNoPagoCOP, opt => opt.MapFrom(src => src.InteresPorPagar.ToString("N2", culture)))
                .ForMember(dest => dest.InteresPagoCOP, opt => opt.MapFrom(src => src.InteresPago.ToString("N2", culture)))
                .ForMember(dest => dest.CobroId, opt => opt.MapFrom(src => $"{src.NumberCobro}"));

            // Matches the payment view member for member and adds Cuotas. Cuotas has one anonymous
            // entry per CobroTrabajadorDetalle, in collection order, holding the installment
            // number and the Valor and ValorIntereses of the linked consumption installment.
            CreateMap<CobroTrabajador, CobroTrabajadorDTOPagoIndividualView>()
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.Nombre} {src.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.NumeroDocumento, opt => opt.MapFrom(src => src.IdTrabajadorNavigation.NumeroDocumento))
                .ForMember(dest => dest.ValorCuota, opt => opt.MapFrom(src => src.ValorInteresCobrado + src.ValorCapitalCobrado))
                .ForMember(dest => dest.ValorInteres, opt => opt.MapFrom(src => src.ValorInteresCobrado))
                .ForMember(dest => dest.Credito, opt => opt.MapFrom(src => src.IdCreditoNavigation.IdSolicitud.ToString().Split(new[] { '-' })[0]))
                .ForMember(dest => dest.InteresNoPago, opt => opt.MapFrom(src => src.InteresPorPagar))
                .ForMember(dest => dest.InteresPago, opt => opt.MapFrom(src => src.InteresPago))
                .ForMember(dest => dest.ValorCuotaCOP, opt => opt.MapFrom(src => (src.ValorInteresCobrado + src.ValorCapitalCobrado).ToString("N2", culture)))
                .ForMember(dest => dest.ValorInteresCOP, opt => opt.MapFrom(src => src.ValorInteresCobrado.ToString("N2", culture)))
                .ForMember(dest => dest.InteresNoPagoCOP, opt => opt.MapFrom(src => src.InteresPorPagar.ToString("N2", culture)))
                .ForMember(dest => dest.InteresPagoCOP, opt => opt.MapFrom(src => src.InteresPago.ToString("N2", culture)))
                .ForMember(dest => dest.CobroId, opt => opt.MapFrom(src => $"{src.NumberCobro}"))
                .ForMember(dest => dest.Cuotas, opt => opt.MapFrom(src => src.CobroTrabajadorDetalles.Select(d => new { d.NumeroCuota, d.IdConsumoCuotaNavigation.Valor, d.IdConsumoCuotaNavigation.ValorIntereses })));

            // The table row keeps only identifying text plus ValorCuota. The document number and
            // company name pass through interpolation, so they arrive as strings, and SolitudId is
            // the 8-digit short request Id.
            CreateMap<CobroTrabajador, CobroTrabajadorTableDTOView>()
                .ForMember(dest => dest.NumeroCobroFormat, opt => opt.MapFrom(src => $"{src.NumberCobro}"))
                .ForMember(dest => dest.TrabajadorNombre, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.Nombre} {src.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.NumeroDocumento, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.NumeroDocumento}"))
                .ForMember(dest => dest.SubEmpresaName, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.IdSubEmpresaNavigation.NombreRazonSocial}"))
                .ForMember(dest => dest.SolitudId, opt => opt.MapFrom(src => src.IdCreditoNavigation.IdSolicitud.ToString().Split(new[] { '-' })[0]))
                .ForMember(dest => dest.ValorCuota, opt => opt.MapFrom(src => src.ValorInteresCobrado + src.ValorCapitalCobrado));

            // The card view adds interest and capital charged as es-CO strings, kept separate,
            // next to their raw sum in ValorCuota.
            CreateMap<CobroTrabajador, CobroTrabajadorCardDTOView>()
                .ForMember(dest => dest.NumeroCobroFormat, opt => opt.MapFrom(src => $"{src.NumberCobro}"))
                .ForMember(dest => dest.TrabajadorNombre, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.Nombre} {src.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.NumeroDocumento, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.NumeroDocumento}"))
                .ForMember(dest => dest.SubEmpresaName, opt => opt.MapFrom(src => $"{src.IdTrabajadorNavigation.IdSubEmpresaNavigation.NombreRazonSocial}"))
                .ForMember(dest => dest.SolitudId, opt => opt.MapFrom(src => src.IdCreditoNavigation.IdSolicitud.ToString().Split(new[] { '-' })[0]))
                .ForMember(dest => dest.ValorCuota, opt => opt.MapFrom(src => src.ValorInteresCobrado + src.ValorCapitalCobrado))
                .ForMember(dest => dest.InteresCobradoCOP, opt => opt.MapFrom(src => src.ValorInteresCobrado.ToString("N2", culture)))
                .ForMember(dest => dest.CapitalCobradoCOP, opt => opt.MapFrom(src => src.ValorCapitalCobrado.ToString("N2", culture)));

            // TipoCuentaBancariaName comes from the account type's display name.
            CreateMap<Domain.CuentaBancaria, Domain.DTOs.CuentaBancaria.CuentaBancariaDTOView>()
                .ForMember(dest => dest.TipoCuentaBancariaName, opt => opt.MapFrom(src => src.IdTipoCuentaBancariaNavigation.Nombre));

            // BancoName is read from the bank navigation's Nombre member.
            CreateMap<Domain.CuentaBancaria, Domain.DTOs.CuentaBancaria.CuentaBancariaDTOView>()
                .ForMember(dest => dest.BancoName, opt => opt.MapFrom(src => src.IdBancoNavigation.Nombre));

            // Each payment detail becomes an anonymous object holding only IdDetalleConsumos, so
            // the elements of DetallePagoAliadoDTOcreate get just that id, matched by name.
            CreateMap<PagoAliado, PagoAliadoDTOCreate>()
                .ForMember(dest => dest.DetallePagoAliadoDTOcreate, opt => opt.MapFrom(src => src.DetallePagoAliados.Select(x => new { x.IdDetalleConsumos })));

            // PagoId mirrors Id. The partner's RazonSocial and Nit fill Aliado and
            // NumeroIdentificacionAliado, and the amount and date use the shared es-CO culture.
            CreateMap<PagoAliado, PagoAliadoDTOView>()
                .ForMember(dest => dest.PagoId, opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Aliado, opt => opt.MapFrom(src => src.IdAliadoNavigation.RazonSocial))
                .ForMember(dest => dest.NumeroIdentificacionAliado, opt => opt.MapFrom(src => src.IdAliadoNavigation.Nit))
                .ForMember(dest => dest.ValorRecaudadoFormatoCOP, opt => opt.MapFrom(src => src.ValorRecaudado.ToString("N2", culture)))
                .ForMember(dest => dest.FechaFormato, opt => opt.MapFrom(src => src.Fecha.ToString("dd/MM/yyyy", culture)));

            // Adds DetalleConsumos, the consumption entity behind each payment detail, in detail
            // order. AutoMapper converts those entities with the DetalleConsumo map registered for
            // the destination element type.
            CreateMap<PagoAliado, PagoAliadoDTOViewBy>()
                .ForMember(dest => dest.PagoId, opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Aliado, opt => opt.MapFrom(src => src.IdAliadoNavigation.RazonSocial))
                .ForMember(dest => dest.NumeroIdentificacionAliado, opt => opt.MapFrom(src => src.IdAliadoNavigation.Nit))
                .ForMember(dest => dest.ValorRecaudadoFormatoCOP, opt => opt.MapFrom(src => src.ValorRecaudado.ToString("N2", culture)))
                .ForMember(dest => dest.FechaFormato, opt => opt.MapFrom(src => src.Fecha.ToString("dd/MM/yyyy", culture)))
                .ForMember(dest => dest.DetalleConsumos, opt => opt.MapFrom(src => src.DetallePagoAliados.Select(x => x.IdDetalleConsumosNavigation)));

            // Vendedor and Cliente are both built from the linked consumption as "Nombre
            // Apellido". Unlike DetalleConsumoDTOView, there is no "N/A" fallback here.
            CreateMap<DetallePagoAliado, DetallePagoAliadoDTOView>()
                .ForMember(dest => dest.ValorDB, opt => opt.MapFrom(src => src.IdDetalleConsumosNavigation.ValorDB))
                .ForMember(dest => dest.Vendedor, opt => opt.MapFrom(src => $"{src.IdDetalleConsumosNavigation.Vendedor.Nombre} {src.IdDetalleConsumosNavigation.Vendedor.Apellido}"))
                .ForMember(dest => dest.Cliente, opt => opt.MapFrom(src => $"{src.IdDetalleConsumosNavigation.Cliente.Nombre} {src.IdDetalleConsumosNavigation.Cliente.Apellido}"));

            
            // Reduces each payment detail to an anonymous object holding only IdCobroTrabajador,
            // matched by name onto the elements of DetallePagoTrabajadorDTOView.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOCreate>()
                .ForMember(dest => dest.DetallePagoTrabajadorDTOView, opt => opt.MapFrom(src => src.DetallePagoTrabajadors.Select(x => new { x.IdCobroTrabajador })));

            // Same reduction to IdCobroTrabajador as PagoTrabajadorDTOCreate, here for the
            // individual-payment create DTO.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOCreate>()
                .ForMember(dest => dest.DetallePagoTrabajadorDTOView, opt => opt.MapFrom(src => src.DetallePagoTrabajadors.Select(x => new { x.IdCobroTrabajador })));

            // Cedula is filled from the parent master company's Nit, reached through the
            // sub-company, and not from a worker's document. Pago is the raw payment Id.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOView>()
                .ForMember(dest => dest.Pago, opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Cedula, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.IdEmpresaMaestraNavigation.Nit))
                .ForMember(dest => dest.Subempresas, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.NombreRazonSocial));

            // Adds the charge entity behind each detail. These are converted with whichever
            // CobroTrabajador map targets the element type of DetallePagoTrabajadorView.
            CreateMap<PagoTrabajador, PagoTrabajadorDTOViewBy>()
                .ForMember(dest => dest.Pago, opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Cedula, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.IdEmpresaMaestraNavigation.Nit))
                .ForMember(dest => dest.Subempresas, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.NombreRazonSocial))
                .ForMember(dest => dest.DetallePagoTrabajadorView, opt => opt.MapFrom(src => src.DetallePagoTrabajadors.Select(x => x.IdCobroTrabajadorNavigation)));

            // Same three members as PagoTrabajadorDTOView. Pago stays the full Id here.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOView>()
                .ForMember(dest => dest.Pago, opt => opt.MapFrom(src => src.Id))
                .ForMember(dest => dest.Cedula, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.IdEmpresaMaestraNavigation.Nit))
                .ForMember(dest => dest.Subempresas, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.NombreRazonSocial));

            // Unlike the other payment views, Pago here is a string holding only the Guid's first
            // hyphen-separated group, 8 hex digits. The detail list is built from the linked
            // charges, as in PagoTrabajadorDTOViewBy.
            CreateMap<PagoTrabajador, PagoTrabajadorIndividualDTOViewBy>()
                .ForMember(dest => dest.Pago, opt => opt.MapFrom(src => $"{src.Id.ToString().Split('-')[0]}"))
                .ForMember(dest => dest.Cedula, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.IdEmpresaMaestraNavigation.Nit))
                .ForMember(dest => dest.Subempresas, opt => opt.MapFrom(src => src.IdSubEmpresaNavigation.NombreRazonSocial))
                .ForMember(dest => dest.DetallePagoTrabajadorView, opt => opt.MapFrom(src => src.DetallePagoTrabajadors.Select(x => x.IdCobroTrabajadorNavigation)));

            // Every value is read from the linked charge. VlrTotal is interest plus capital
            // charged, so capital 400,000 and interest 50,000 give 450,000, and InteresPorPagar
            // passes through unchanged.
            CreateMap<DetallePagoTrabajador, DetallePagoTrabajadorDTOView>()
                .ForMember(dest => dest.CapitalPagado, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorCapitalCobrado))
                .ForMember(dest => dest.InteresPagado, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorInteresCobrado))
                .ForMember(dest => dest.Trabajador, opt => opt.MapFrom(src => $"{src.IdCobroTrabajadorNavigation.IdTrabajadorNavigation.Nombre} {src.IdCobroTrabajadorNavigation.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.InteresPorPagar, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.InteresPorPagar))
                .ForMember(dest => dest.VlrTotal, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorInteresCobrado + src.IdCobroTrabajadorNavigation.ValorCapitalCobrado));

            // NumeroFactura is "CT " followed by the first 8 hex characters of the cobro Id.
            CreateMap<DetallePagoTrabajador, DetallePagoTrabajadorDTOView>()
                .ForMember(dest => dest.NumeroFactura, opt => opt.MapFrom(src => $"CT {src.IdCobroTrabajadorNavigation.Id.ToString().Split('-')[0]}"))
                .ForMember(dest => dest.CapitalPagado, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorCapitalCobrado))
                .ForMember(dest => dest.InteresPagado, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorInteresCobrado))
                .ForMember(dest => dest.Trabajador, opt => opt.MapFrom(src => $"{src.IdCobroTrabajadorNavigation.IdTrabajadorNavigation.Nombre} {src.IdCobroTrabajadorNavigation.IdTrabajadorNavigation.Apellido}"))
                .ForMember(dest => dest.InteresPorPagar, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.InteresPorPagar))
                .ForMember(dest => dest.InteresPagadoCOP, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorInteresCobrado.ToString("N2", culture)))
                .ForMember(dest => dest.CapitalPagadoCOP, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorCapitalCobrado.ToString("N2", culture)))
                .ForMember(dest => dest.VlrTotal, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.ValorInteresCobrado + src.IdCobroTrabajadorNavigation.ValorCapitalCobrado))
                .ForMember(dest => dest.VlrTotalCOP, opt => opt.MapFrom(src => (src.IdCobroTrabajadorNavigation.ValorInteresCobrado + src.IdCobroTrabajadorNavigation.ValorCapitalCobrado).ToString("N2", culture)))
                .ForMember(dest => dest.InteresPorPagarCOP, opt => opt.MapFrom(src => src.IdCobroTrabajadorNavigation.InteresPorPagar.ToString("N2", culture)));
        }
    }
}
