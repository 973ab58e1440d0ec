/*
 * Carries only the IdDetalleConsumos key for a new DetallePagoAliado.
 */
using System;

namespace Domain.DTOs.DetallePagoAliado
{
    public class DetallePagoAliadoDTOcreate
    {
        public Guid IdDetalleConsumos { get; set; }
    }
}
