/*
 * Carries NumeroFactura, Linea and ValorDB for a new line. IdDetallePagoAliado is nullable, so a
 * line can be created without it.
 */
using System;

namespace Domain.DTOs.DetalleConsumo
{
    public class DetalleConsumoDTOCreate
    {
        public Guid? IdDetallePagoAliado { get; set; }
        public string NumeroFactura { get; set; }
        public string Linea { get; set; }
        public decimal ValorDB { get; set; }
    }
}
