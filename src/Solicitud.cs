/*
 * Holds one request with its amount, two timestamps, approval flags and links to its type, state,
 * companies, worker and users, all freely settable.
 */
using System;

namespace Domain
{
    public class Solicitud
    {
        public Guid Id { get; set; }
        public decimal Cupo { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime DateCreate { get; set; }
        /// <summary>
        /// IsAprobada and IsReprobada are separate flags, so the class lets both be true or both
        /// false.
        /// </summary>
        public bool IsAprobada { get; set; }
        public bool IsReprobada { get; set; }
        public TipoSolicitud TipoSolicitud { get; set; }
        public EstadoSolicitud EstadoSolicitud { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public Trabajador Trabajador { get; set; }
        public Usuario Usuario { get; set; }
        /// <summary>
        /// Four distinct Usuario references are kept, and the class assigns them no meaning.
        /// </summary>
        public Usuario Usuario1 { get; set; }
        public Usuario UsuarioCreador { get; set; }
        public Usuario UsuarioModificador { get; set; }
        public DetalleConsumo FirstLineaDetalleConsumo { get; set; }
    }
}
