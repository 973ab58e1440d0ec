/*
 * Sets up two-way AutoMapper conversions between the domain entities and their Create, Edit and
 * View DTOs. Create and Edit maps use only AutoMapper's same-name member matching. View maps also
 * fill display members, such as names, percentages and dates, from related entities. The
 * constructor registers these maps and then calls CreateViewMaps. Every CreateMap call in this
 * class goes through the private CreateMap at the end, which returns the expression already made
 * for a source/destination pair. So a pair set up more than once ends up with one map that holds
 * all the members added to it.
 */
using AutoMapper;
using AutoMapper.Configuration;
using System.Linq;
using System.Linq.Expressions;

namespace Domain
{
    public partial class MapperConfig : Profile
    {
        /// <summary>
        /// All maps are registered while the profile is built. Maps that refer to each other, such
        /// as the collection members below, are linked only when the whole configuration is built,
        /// so their order in this constructor does not matter for that linking.
        /// </summary>
        public MapperConfig()
        {

            // No ForMember is needed because the DTO members match entity members by name.
            // ReverseMap also registers the DTO-to-entity direction, so an incoming Create or Edit
            // DTO can be mapped onto a Departamento.
            CreateMap<Departamento, DTOs.Departamento.DepartamentoDTOCreate>().ReverseMap();
            CreateMap<Departamento, DTOs.Departamento.DepartamentoDTOEdit>().ReverseMap();

            CreateMap<EmpresaMaestra, DTOs.EmpresaMaestra.EmpresaMaestraDTOCreate>().ReverseMap();
            CreateMap<EmpresaMaestra, DTOs.EmpresaMaestra.EmpresaMaestraDTOEdit>().ReverseMap();
            // IdDepartamento is read through the Municipio navigation, Municipio.IdDepartamento,
            // so its value depends on Municipio being set on the source. ReverseMap adds the
            // View-to-entity direction as well.
            CreateMap<EmpresaMaestra, DTOs.EmpresaMaestra.EmpresaMaestraDTOView>()
                .ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento))
                .ReverseMap();

            CreateMap<CapitalInversion, DTOs.CapitalInversion.CapitalInversionDTOCreate>().ReverseMap();
            CreateMap<CapitalInversion, DTOs.CapitalInversion.CapitalInversionDTOEdit>().ReverseMap();
            // NombreEmpresaMaestra takes the related EmpresaMaestra's RazonSocial. The destination
            // name does not match that path, so the member has to be set explicitly.
            CreateMap<CapitalInversion, DTOs.CapitalInversion.CapitalInversionDTOView>()
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ReverseMap();


            CreateMap<SubEmpresa, DTOs.SubEmpresa.SubEmpresaDTOCreate>().ReverseMap();
            CreateMap<SubEmpresa, DTOs.SubEmpresa.SubEmpresaDTOEdit>().ReverseMap();
            // This is a lighter projection than SubEmpresaDTOView below: it adds only the
            // company-type name, read from TipoEmpresas.Nombre.
            CreateMap<SubEmpresa, DTOs.SubEmpresa.SubEmpresaSelectDTOView>()
                .ForMember(dest => dest.NameTipoEmpresa, opt => opt.MapFrom(src => src.TipoEmpresas.Nombre))
                .ReverseMap();
            // Department data is reached two levels deep: IdDepartamento comes from
            // Municipio.IdDepartamento and NombreDepartamento from Municipio.Departamento.Nombre.
            // The remaining names come from one navigation each: TipoEmpresas, Municipio,
            // EmpresaMaestra and Subscripcion.
            CreateMap<SubEmpresa, DTOs.SubEmpresa.SubEmpresaDTOView>()
                .ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento))
                .ForMember(dest => dest.NombreTipoEmpresa, opt => opt.MapFrom(src => src.TipoEmpresas.Nombre))
                .ForMember(dest => dest.NombreDepartamento, opt => opt.MapFrom(src => src.Municipio.Departamento.Nombre))
                .ForMember(dest => dest.NombreMunicipio, opt => opt.MapFrom(src => src.Municipio.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubscripcion, opt => opt.MapFrom(src => src.Subscripcion.Nombre))
            .ReverseMap();


            // Plain same-name maps in both directions, with no computed members.
            CreateMap<TipoCuenta, DTOs.TipoCuenta.TipoCuentaDTOCreate>().ReverseMap();
            CreateMap<TipoCuenta, DTOs.TipoCuenta.TipoCuentaDTOEdit>().ReverseMap();


            CreateMap<TipoContrato, DTOs.TipoContrato.TipoContratoDTOCreate>().ReverseMap();
            CreateMap<TipoContrato, DTOs.TipoContrato.TipoContratoDTOEdit>().ReverseMap();


            // These three pairs are mapped again further down. Because CreateMap returns the
            // expression already created here, the later calls add to these maps instead of making
            // second ones.
            CreateMap<CuentaBancaria, DTOs.CuentaBancaria.CuentaBancariaDTOCreate>().ReverseMap();
            CreateMap<CuentaBancaria, DTOs.CuentaBancaria.CuentaBancariaDTOEdit>().ReverseMap();
            CreateMap<CuentaBancaria, DTOs.CuentaBancaria.CuentaBancariaDTOView>().ReverseMap();

            CreateMap<Banco, DTOs.Banco.BancoDTOCreate>().ReverseMap();
            CreateMap<Banco, DTOs.Banco.BancoDTOEdit>().ReverseMap();
            CreateMap<TipoDocumento, DTOs.TipoDocumento.TipoDocumentoDTOCreate>().ReverseMap();
            CreateMap<TipoDocumento, DTOs.TipoDocumento.TipoDocumentoDTOEdit>().ReverseMap();
            CreateMap<Genero, DTOs.Genero.GeneroDTOCreate>().ReverseMap();
            CreateMap<Genero, DTOs.Genero.GeneroDTOEdit>().ReverseMap();

            // Solicitud has three View projections. SolicitudDTOView and SolicitudDTOViewBy below
            // fill the same set of display members in the same way.
            CreateMap<Solicitud, DTOs.Solicitud.SolicitudDTOCreate>().ReverseMap();
            CreateMap<Solicitud, DTOs.Solicitud.SolicitudDTOEdit>().ReverseMap();
            // The two user members hold document numbers, not names: UsuarioCreador and
            // UsuarioModificador take NumeroDocumento from the related Usuario. NombreTrabajador
            // joins the four name parts with single spaces. An empty or null part still leaves its
            // spaces, so ("Ana", null, "Ruiz", "Gil") gives "Ana  Ruiz Gil".
            CreateMap<Solicitud, DTOs.Solicitud.SolicitudDTOView>()
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt.MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEstadoSolicitud, opt => opt.MapFrom(src => src.EstadoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.UsuarioModificador, opt => opt.MapFrom(src => src.UsuarioModificador.NumeroDocumento))
                .ForMember(dest => dest.UsuarioCreador, opt => opt.MapFrom(src => src.UsuarioCreador.NumeroDocumento))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
                .ReverseMap();
            // Only NombreTipoSolicitud is computed here; all other members come from same-name
            // matching.
            CreateMap<Solicitud, DTOs.Solicitud.SolicitudCreditoDTOView>()
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt.MapFrom(src => src.TipoSolicitud.Nombre))
            .ReverseMap();

            // The same member rules as SolicitudDTOView, repeated for this DTO type. A change to
            // one of these two maps has to be made in both to keep the two views alike.
            CreateMap<Solicitud, DTOs.Solicitud.SolicitudDTOViewBy>()
                .ForMember(dest => dest.NombreTipoSolicitud, opt => opt.MapFrom(src => src.TipoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEstadoSolicitud, opt => opt.MapFrom(src => src.EstadoSolicitud.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.UsuarioModificador, opt => opt.MapFrom(src => src.UsuarioModificador.NumeroDocumento))
                .ForMember(dest => dest.UsuarioCreador, opt => opt.MapFrom(src => src.UsuarioCreador.NumeroDocumento))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
            .ReverseMap();


            CreateMap<TasaInteres, DTOs.TasaInteres.TasaInteresDTOCreate>().ReverseMap();
            CreateMap<TasaInteres, DTOs.TasaInteres.TasaInteresDTOEdit>().ReverseMap();
            // The company name lands in NombreEmpresa, filled from EmpresaMaestra.RazonSocial, not
            // in a member called NombreEmpresaMaestra as in most other views.
            CreateMap<TasaInteres, DTOs.TasaInteres.TasaInteresDTOView>()
                .ForMember(dest => dest.NombreEmpresa, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ReverseMap();

            // These are plain same-name maps for the worker's Create and Edit DTOs.
            CreateMap<Trabajador, DTOs.Trabajador.TrabajadorDTOCreate>().ReverseMap();
            CreateMap<Trabajador, DTOs.Trabajador.TrabajadorDTOEdit>().ReverseMap();
            // ProcMaxPrestamo is copied from the worker's EmpresaMaestra. Creditos is mapped
            // element by element, using whatever map is registered for the collection's element
            // types.
            CreateMap<Trabajador, DTOs.Trabajador.TrabajadorDTOViewCredito>()
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt.MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.ProcMaxPrestamo, opt => opt.MapFrom(src => src.EmpresaMaestra.ProcMaxPrestamo))
                .ForMember(dest => dest.Creditos, opt => opt.MapFrom(src => src.Creditos))
                .ReverseMap();
            // Credito is always set to false by this map, whatever the source holds, so any other
            // value must be set after mapping. NombreTipoDocumento is filled from
            // TipoDocumento.Codigo here, while TrabajadorDTOViewBy fills its member of the same
            // name from TipoDocumento.Nombre. Pension and health percentages come from the related
            // DeduccionLegal.
            CreateMap<Trabajador, DTOs.Trabajador.TrabajadorDTOView>()
                .ForMember(dest => dest.PorcentajePension, opt => opt.MapFrom(src => src.DeduccionLegal.PorcentajePension))
                .ForMember(dest => dest.PorcentajeSalud, opt => opt.MapFrom(src => src.DeduccionLegal.PorcentajeSalud))
                .ForMember(dest => dest.NombreNivelRiesgo, opt => opt.MapFrom(src => src.NivelRiesgo.Nombre))
                .ForMember(dest => dest.NombreBanco, opt => opt.MapFrom(src => src.Banco.Nombre))
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt.MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento))
                .ForMember(dest => dest.NombreDepartamento, opt => opt.MapFrom(src => src.Municipio.Departamento.Nombre))
                .ForMember(dest => dest.NombreTipoDocumento, opt => opt.MapFrom(src => src.TipoDocumento.Codigo))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreMunicipio, opt => opt.MapFrom(src => src.Municipio.Nombre))
                .ForMember(dest => dest.Credito, opt => opt.MapFrom(src => false))
                .ForMember(dest => dest.NombreTipoContrato, opt => opt.MapFrom(src => src.TipoContrato.Nombre))
            .ReverseMap();

            // Unlike TrabajadorDTOView, this map does not set Credito or the DeduccionLegal
            // percentages, and it uses TipoDocumento.Nombre rather than Codigo. Any of those
            // members it has are left to same-name matching.
            CreateMap<Trabajador, DTOs.Trabajador.TrabajadorDTOViewBy>()
                .ForMember(dest => dest.NombreNivelRiesgo, opt => opt.MapFrom(src => src.NivelRiesgo.Nombre))
                .ForMember(dest => dest.NombreBanco, opt => opt.MapFrom(src => src.Banco.Nombre))
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt.MapFrom(src => src.TipoCuenta.Nombre))
                .ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento))
                .ForMember(dest => dest.NombreDepartamento, opt => opt.MapFrom(src => src.Municipio.Departamento.Nombre))
                .ForMember(dest => dest.NombreTipoDocumento, opt => opt.MapFrom(src => src.TipoDocumento.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreMunicipio, opt => opt.MapFrom(src => src.Municipio.Nombre))
            .ReverseMap();


            CreateMap<Municipio, DTOs.Municipio.MunicipioDTOCreate>().ReverseMap();
            CreateMap<Municipio, DTOs.Municipio.MunicipioDTOEdit>().ReverseMap();
            // NombreDepartamento is read through the Departamento navigation, so it is only filled
            // when that navigation is set on the source.
            CreateMap<Municipio, DTOs.Municipio.MunicipioDTOView>()
                .ForMember(dest => dest.NombreDepartamento, opt => opt.MapFrom(src => src.Departamento.Nombre))
            .ReverseMap();


            // The view used at login adds the user-type and role names from the related
            // TipoUsuario and Rol.
            CreateMap<Usuario, DTOs.Usuario.UsuarioLoginDTOView>()
                .ForMember(dest => dest.NombreTipoUsuario, opt => opt.MapFrom(src => src.TipoUsuario.Nombre))
                .ForMember(dest => dest.NombreRol, opt => opt.MapFrom(src => src.Rol.Nombre))
            .ReverseMap();
            // Four display names are filled from the Rol, EmpresaMaestra, SubEmpresa and
            // TipoUsuario navigations. The two company names come from RazonSocial.
            CreateMap<Usuario, DTOs.Usuario.UsuarioDTOView>()
            .ForMember(dest => dest.NombreRol, opt => opt.MapFrom(src => src.Rol.Nombre))
            .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
            .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
            .ForMember(dest => dest.NombreTipoUsuario, opt => opt.MapFrom(src => src.TipoUsuario.Nombre))
            .ReverseMap();
            CreateMap<Usuario, DTOs.Usuario.UsuarioComunesDTOEdit>().ReverseMap();
            // Both ViewBy projections of Usuario take IdDepartamento through Municipio, in the
            // same way as EmpresaMaestraDTOView.
            CreateMap<Usuario, DTOs.Usuario.UsuarioComunesDTOViewBy>()
                .ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento))
            .ReverseMap();
            CreateMap<Usuario, DTOs.Usuario.UsuarioEmpresaDTOViewBy>()
                .ForMember(dest => dest.IdDepartamento, opt => opt.MapFrom(src => src.Municipio.IdDepartamento))
            .ReverseMap();

            CreateMap<Cargo, DTOs.Cargo.CargoDTOCreate>().ReverseMap();
            CreateMap<Cargo, DTOs.Cargo.CargoDTOEdit>().ReverseMap();

            // Only the View direction and its reverse are registered for EstadoCredito; there are
            // no Create or Edit DTOs for it here.
            CreateMap<EstadoCredito, DTOs.EstadoCredito.EstadoCreditoDTOView>().ReverseMap();

            CreateMap<Credito, DTOs.Credito.CreditoDTOCreate>().ReverseMap();
            CreateMap<Credito, DTOs.Credito.CreditoDTOEdit>().ReverseMap();
            // Same-name mapping only, so this projection carries no related-entity names.
            CreateMap<Credito, DTOs.Credito.CreditoDTOViewConsultaTrabajador>().ReverseMap();
            // PorcentajeAnual is read from TasaInteres.Porcentaje, and PorcentajeMensual from
            // TasaInteres.PorcentajeMensual. FechaSolicitud and CupoSolicitado come from the
            // originating Solicitud's FechaCreacion and Cupo. The approver is shown by full name,
            // joined from four parts, while UsuarioCreador holds only the creator's document
            // number.
            CreateMap<Credito, DTOs.Credito.CreditoDTOView>()
                .ForMember(dest => dest.PorcentajeMensual, opt => opt.MapFrom(src => src.TasaInteres.PorcentajeMensual))
                .ForMember(dest => dest.PorcentajeAnual, opt => opt.MapFrom(src => src.TasaInteres.Porcentaje))
                .ForMember(dest => dest.ProcMaxPrestamo, opt => opt.MapFrom(src => src.EmpresaMaestra.ProcMaxPrestamo))
                .ForMember(dest => dest.DocTrabajador, opt => opt.MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.FechaSolicitud, opt => opt.MapFrom(src => src.Solicitud.FechaCreacion))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt.MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.CupoSolicitado, opt => opt.MapFrom(src => src.Solicitud.Cupo))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreUsuarioApruebaCredito, opt => opt.MapFrom(src => $"{src.UsuarioApruebaCredito.PrimerNombre} {src.UsuarioApruebaCredito.SegundoNombre} {src.UsuarioApruebaCredito.PrimerApellido} {src.UsuarioApruebaCredito.SegundoApellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt.MapFrom(src => src.UsuarioCreador.NumeroDocumento))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
            .ReverseMap();
            // This has the same members as CreditoDTOView, plus DetalleConsumos, which is mapped
            // element by element through the map registered for its element types. Keep the shared
            // members of these two maps in step when changing either one.
            CreateMap<Credito, DTOs.Credito.CreditoDTOViewBy>()
                .ForMember(dest => dest.PorcentajeMensual, opt => opt.MapFrom(src => src.TasaInteres.PorcentajeMensual))
                .ForMember(dest => dest.PorcentajeAnual, opt => opt.MapFrom(src => src.TasaInteres.Porcentaje))
                .ForMember(dest => dest.ProcMaxPrestamo, opt => opt.MapFrom(src => src.EmpresaMaestra.ProcMaxPrestamo))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt.MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.DocTrabajador, opt => opt.MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.FechaSolicitud, opt => opt.MapFrom(src => src.Solicitud.FechaCreacion))
                .ForMember(dest => dest.CupoSolicitado, opt => opt.MapFrom(src => src.Solicitud.Cupo))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreUsuarioApruebaCredito, opt => opt.MapFrom(src => $"{src.UsuarioApruebaCredito.PrimerNombre} {src.UsuarioApruebaCredito.SegundoNombre} {src.UsuarioApruebaCredito.PrimerApellido} {src.UsuarioApruebaCredito.SegundoApellido}"))
                .ForMember(dest => dest.UsuarioCreador, opt => opt.MapFrom(src => src.UsuarioCreador.NumeroDocumento))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
                .ForMember(dest => dest.DetalleConsumos, opt => opt.MapFrom(src => src.DetalleConsumos))
            .ReverseMap();

            // Only creation is mapped for Documento, in both directions.
            CreateMap<Documento, DTOs.Documento.DocumentoDTOCreate>().ReverseMap();

            // These three create DTOs all map onto the same DetalleConsumo entity by same-name
            // matching. Members a DTO lacks keep whatever the target entity already holds.
            CreateMap<DetalleConsumo, DTOs.DetalleConsumo.DetalleConsumoCobroFijoDTOCreate>().ReverseMap();
            CreateMap<DetalleConsumo, DTOs.DetalleConsumo.DetalleDesembolsoDTOCreate>().ReverseMap();
            CreateMap<DetalleConsumo, DTOs.DetalleConsumo.DetalleConsumoDTOCreate>().ReverseMap();
            // PorcTasaInteres is copied from the parent Credito, not from a TasaInteres entity,
            // and the state, sub-company and consumption-type names come from their navigations.
            CreateMap<DetalleConsumo, DTOs.DetalleConsumo.DetalleConsumoDTOView>()
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt.MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.PorcTasaInteres, opt => opt.MapFrom(src => src.Credito.PorcTasaInteres))
                .ForMember(dest => dest.NombreTipoConsumo, opt => opt.MapFrom(src => src.TipoConsumo.Nombre))
                .ReverseMap();
            // PorcentajeSubEmpresa takes the sub-company's PorcCobro. The destination name differs
            // from that path, so it has to be set explicitly.
            CreateMap<DetalleConsumo, DTOs.DetalleConsumo.DetalleConsumoDTOPagoAliadoView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.PorcentajeSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.PorcCobro))
            .ReverseMap();

            // Three display names are added from the SubEmpresa, EmpresaMaestra and EstadoCredito
            // navigations.
            CreateMap<CobroTrabajador, DTOs.CobroTrabajador.CobroTrabajadorDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt.MapFrom(src => src.EstadoCredito.Nombre))
            .ReverseMap();
            // DocumentoTrabajador and NombreCompleto come from the worker linked directly to the
            // charge. The full name leaves its separating spaces in place when a part is empty.
            CreateMap<CobroTrabajador, DTOs.CobroTrabajador.CobroTrabajadorDTOPagoView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt.MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreCompleto, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
            .ReverseMap();
            // This is the same as CobroTrabajadorDTOPagoView plus NumeroFactura, which is read
            // from the linked DetalleConsumo.
            CreateMap<CobroTrabajador, DTOs.CobroTrabajador.CobroTrabajadorDTOPagoIndividualView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt.MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreCompleto, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
                .ForMember(dest => dest.NumeroFactura, opt => opt.MapFrom(src => src.DetalleConsumo.NumeroFactura))
            .ReverseMap();
            // The worker's name here is read through Credito.Trabajador, not through a direct
            // Trabajador navigation. DeudaTotal is recomputed as the source DeudaTotal times the
            // credit's rate percentage over 100, plus the credit amount. For example, a DeudaTotal
            // of 1000, a Porcentaje of 2 and a MontoCredito of 5000 give 1000 × 0.02 + 5000 =
            // 5020. When Credito, its TasaInteres or its MontoCredito is null, the value is 0.
            CreateMap<CobroTrabajador, DTOs.CobroTrabajador.CobroTrabajadorTableDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt.MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Credito.Trabajador.PrimerNombre} {src.Credito.Trabajador.SegundoNombre} {src.Credito.Trabajador.PrimerApellido} {src.Credito.Trabajador.SegundoApellido}"))
                .ForMember(dest => dest.DeudaTotal, opt => opt.MapFrom(src =>
                      src.Credito != null && src.Credito.TasaInteres != null && src.Credito.MontoCredito != null
                        ? (src.DeudaTotal * (src.Credito.TasaInteres.Porcentaje / 100)) + (decimal)src.Credito.MontoCredito
                        : 0))
            .ReverseMap();
            // DeudaTotal uses the same formula and null guard as CobroTrabajadorTableDTOView, so a
            // change to one should be made to both. MontoProximoPago is copied under the same
            // name.
            CreateMap<CobroTrabajador, DTOs.CobroTrabajador.CobroTrabajadorCardDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreEstadoCredito, opt => opt.MapFrom(src => src.EstadoCredito.Nombre))
                .ForMember(dest => dest.DeudaTotal, opt => opt.MapFrom(src =>
                      src.Credito != null && src.Credito.TasaInteres != null && src.Credito.MontoCredito != null
                        ? (src.DeudaTotal * (src.Credito.TasaInteres.Porcentaje / 100)) + (decimal)src.Credito.MontoCredito
                        : 0))
                .ForMember(dest => dest.MontoProximoPago, opt => opt.MapFrom(src => src.MontoProximoPago))
             .ReverseMap();

            // Plain same-name maps in both directions for risk levels.
            CreateMap<NivelRiesgo, DTOs.NivelRiesgo.NivelRiesgoDTOCreate>().ReverseMap();
            CreateMap<NivelRiesgo, DTOs.NivelRiesgo.NivelRiesgoDTOEdit>().ReverseMap();

            // These pairs are the same as the CuentaBancaria pairs registered above, so CreateMap
            // hands back those expressions. The first two calls add nothing new.
            CreateMap<CuentaBancaria, DTOs.CuentaBancaria.CuentaBancariaDTOCreate>().ReverseMap();
            CreateMap<CuentaBancaria, DTOs.CuentaBancaria.CuentaBancariaDTOEdit>().ReverseMap();
            // These two ForMember calls extend the CuentaBancariaDTOView map first created above.
            // They add the bank name and the account-type name to it.
            CreateMap<CuentaBancaria, DTOs.CuentaBancaria.CuentaBancariaDTOView>()
                .ForMember(dest => dest.NombreBanco, opt => opt.MapFrom(src => src.Banco.Nombre))
                .ForMember(dest => dest.NombreTipoCuenta, opt => opt.MapFrom(src => src.TipoCuenta.Nombre))
            .ReverseMap();

            // The DTO's collection is called DetallePagoAliado, while the entity's is
            // DetallePagoAliados. Same-name matching would miss it, so the collection is mapped
            // explicitly and its elements use the DetallePagoAliado maps below.
            CreateMap<PagoAliado, DTOs.PagoAliado.PagoAliadoDTOCreate>()
                .ForMember(dest => dest.DetallePagoAliado, opt => opt.MapFrom(src => src.DetallePagoAliados))
            .ReverseMap();
            // PagoAliadoDTOView and PagoAliadoDTOViewBy fill the same two company names. Their
            // destination member is spelled NombreSubempresa, with a lower-case "e".
            CreateMap<PagoAliado, DTOs.PagoAliado.PagoAliadoDTOView>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
            .ReverseMap();
            CreateMap<PagoAliado, DTOs.PagoAliado.PagoAliadoDTOViewBy>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
            .ReverseMap();

            // The DTO is the source type here, so this pair is keyed as (DTO, entity) when
            // CreateMap looks it up. ReverseMap adds the entity-to-DTO direction.
            CreateMap<DTOs.DetallePagoAliado.DetallePagoAliadoDTOcreate, DetallePagoAliado>().ReverseMap();
            // NumeroFactura is read from the consumption detail that the payment line refers to.
            CreateMap<DetallePagoAliado, DTOs.DetallePagoAliado.DetallePagoAliadoDTOView>()
                .ForMember(dest => dest.NumeroFactura, opt => opt.MapFrom(src => src.DetalleConsumo.NumeroFactura))
            .ReverseMap();

            // Both create maps for PagoTrabajador map the entity's DetallePagoTrabajadors
            // collection to the DTO's DetallePagoTrabajador. The collection's elements go through
            // the DetallePagoTrabajador maps below.
            CreateMap<PagoTrabajador, DTOs.PagoTrabajador.PagoTrabajadorDTOCreate>()
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt.MapFrom(src => src.DetallePagoTrabajadors))
            .ReverseMap();
            CreateMap<PagoTrabajador, DTOs.PagoTrabajador.PagoTrabajadorIndividualDTOCreate>()
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt.MapFrom(src => src.DetallePagoTrabajadors))
            .ReverseMap();
            // This list view adds the company names and the payment-type name, but not the detail
            // lines.
            CreateMap<PagoTrabajador, DTOs.PagoTrabajador.PagoTrabajadorDTOView>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt.MapFrom(src => src.TipoPagoTrabajador.Nombre))
            .ReverseMap();
            // The ViewBy form also carries the detail collection, mapped with the same renaming as
            // the create maps.
            CreateMap<PagoTrabajador, DTOs.PagoTrabajador.PagoTrabajadorDTOViewBy>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt.MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt.MapFrom(src => src.DetallePagoTrabajadors))
            .ReverseMap();
            // These individual views add the worker's document number, read from
            // Trabajador.NumDoc, and the worker's full name joined from four parts.
            CreateMap<PagoTrabajador, DTOs.PagoTrabajador.PagoTrabajadorIndividualDTOView>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt.MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.NumDocumento, opt => opt.MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
            .ReverseMap();
            // This is the same as PagoTrabajadorIndividualDTOView plus the detail collection.
            CreateMap<PagoTrabajador, DTOs.PagoTrabajador.PagoTrabajadorIndividualDTOViewBy>()
                .ForMember(dest => dest.NombreSubempresa, opt => opt.MapFrom(src => src.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NombreTipoPagoTrabajador, opt => opt.MapFrom(src => src.TipoPagoTrabajador.Nombre))
                .ForMember(dest => dest.NombreEmpresaMaestra, opt => opt.MapFrom(src => src.EmpresaMaestra.RazonSocial))
                .ForMember(dest => dest.NumDocumento, opt => opt.MapFrom(src => src.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreTrabajador, opt => opt.MapFrom(src => $"{src.Trabajador.PrimerNombre} {src.Trabajador.SegundoNombre} {src.Trabajador.PrimerApellido} {src.Trabajador.SegundoApellido}"))
                .ForMember(dest => dest.DetallePagoTrabajador, opt => opt.MapFrom(src => src.DetallePagoTrabajadors))
            .ReverseMap();

            // As with DetallePagoAliado, the DTO is the declared source here. The reverse
            // direction comes from ReverseMap.
            CreateMap<DTOs.DetallePagoTrabajador.DetallePagoTrabajadorDTOCreate, DetallePagoTrabajador>().ReverseMap();
            // Every computed member is reached through the linked CobroTrabajador, two or three
            // navigations deep. For example, NumeroFactura comes from
            // CobroTrabajador.DetalleConsumo.NumeroFactura.
            CreateMap<DetallePagoTrabajador, DTOs.DetallePagoTrabajador.DetallePagoTrabajadorDTOView>()
                .ForMember(dest => dest.NombreSubEmpresa, opt => opt.MapFrom(src => src.CobroTrabajador.SubEmpresa.RazonSocial))
                .ForMember(dest => dest.NumeroFactura, opt => opt.MapFrom(src => src.CobroTrabajador.DetalleConsumo.NumeroFactura))
                .ForMember(dest => dest.DocumentoTrabajador, opt => opt.MapFrom(src => src.CobroTrabajador.Trabajador.NumDoc))
                .ForMember(dest => dest.NombreCompleto, opt => opt.MapFrom(src => $"{src.CobroTrabajador.Trabajador.PrimerNombre} {src.CobroTrabajador.Trabajador.SegundoNombre} {src.CobroTrabajador.Trabajador.PrimerApellido} {src.CobroTrabajador.Trabajador.SegundoApellido}"))
            .ReverseMap();


            // Plain same-name maps in both directions for all three DeduccionLegal DTOs.
            CreateMap<DeduccionLegal, DTOs.DeduccionLegal.DeduccionLegalDTOEdit>().ReverseMap();
            CreateMap<DeduccionLegal, DTOs.DeduccionLegal.DeduccionLegalDTOView>().ReverseMap();
            CreateMap<DeduccionLegal, DTOs.DeduccionLegal.DeduccionLegalDTOCreate>().ReverseMap();

            // Plain same-name maps in both directions for all three CobroFijo DTOs.
            CreateMap<CobroFijo, DTOs.CobroFijo.CobroFijoDTOEdit>().ReverseMap();
            CreateMap<CobroFijo, DTOs.CobroFijo.CobroFijoDTOView>().ReverseMap();
            CreateMap<CobroFijo, DTOs.CobroFijo.CobroFijoDTOCreate>().ReverseMap();

            // This runs after every map above is registered. Any CreateMap that CreateViewMaps
            // makes for a pair already registered above gets that same expression back and adds
            // its members to it.
            CreateViewMaps();
        }

        // Both parts map many of the same pairs, each filling other members: every CreateMap of a
        // pair hands back the one expression made for it, so that their maps add up.
        private new IMappingExpression<TSource, TDestination> CreateMap<TSource, TDestination>()
        {
            // The profile's TypeMapConfigs is read through the IProfileConfiguration interface
            // cast. OfType keeps only the expressions made for exactly this source and destination
            // pair, and FirstOrDefault takes the first of them. If none exists, base.CreateMap
            // registers a new one, which later calls for the pair then find. For example, the
            // CuentaBancariaDTOView pair is created when first mapped and found again when it is
            // mapped a second time. Each call scans every expression registered so far.
            return ((IProfileConfiguration)this).TypeMapConfigs.OfType<IMappingExpression<TSource, TDestination>>().FirstOrDefault()
                ?? base.CreateMap<TSource, TDestination>();
        }
    }
}
