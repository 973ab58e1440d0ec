/*
 * Carries only the IdCobroTrabajador key for a new payment detail.
 */
using System;

namespace Domain.DTOs.DetallePagoTrabajador
{
    public class DetallePagoTrabajadorDTOCreate
    {
        public Guid IdCobroTrabajador { get; set; }
    }
}
