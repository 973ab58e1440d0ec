/*
 * Carries ValorRecaudado, Fecha and two separate lists of the same link type. Neither list has an
 * initializer, so each is null until set.
 */
using Domain.DTOs.DetallePagoAliado;
using System;
using System.Collections.Generic;

namespace Domain.DTOs.PagoAliado
{
    public class PagoAliadoDTOCreate
    {
        public decimal ValorRecaudado { get; set; }
        public DateTime Fecha { get; set; }
        public List<DetallePagoAliadoDTOcreate> DetallePagoAliado { get; set; }
        public List<DetallePagoAliadoDTOcreate> DetallePagoAliadoDTOcreate { get; set; }
    }
}
