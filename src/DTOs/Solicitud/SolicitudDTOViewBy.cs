/*
 * Single-request detail view with the same members as the list row, including the flattened names
 * and the requester's name.
 */
using System;

namespace Domain.DTOs.Solicitud
{
    public class SolicitudDTOViewBy
    {
        public Guid Id { get; set; }
        public decimal Cupo { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime DateCreate { get; set; }
        public bool IsAprobada { get; set; }
        public bool IsReprobada { get; set; }
        public string NombreTipoSolicitud { get; set; }
        public string NombreEstadoSolicitud { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string NombreSubEmpresa { get; set; }
        public string UsuarioModificador { get; set; }
        public string UsuarioCreador { get; set; }
        public string NombreTrabajador { get; set; }
        /// <summary>
        /// Composed from the request's Usuario navigation rather than copied, so that navigation
        /// must be loaded before mapping.
        /// </summary>
        public string Solicitante { get; set; }
    }
}
