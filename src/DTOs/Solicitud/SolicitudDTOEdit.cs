/*
 * Edit input for a request, found by Id. The same two flags decide how it is bucketed.
 */
using System;

namespace Domain.DTOs.Solicitud
{
    public class SolicitudDTOEdit
    {
        public Guid Id { get; set; }
        public decimal Cupo { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime DateCreate { get; set; }
        public bool IsAprobada { get; set; }
        public bool IsReprobada { get; set; }
    }
}
