/*
 * View of one DetallePagoAliado: its own key, the keys of its PagoAliado and its consumption
 * record, plus invoice, Vendedor and Cliente as text.
 */
using System;

namespace Domain.DTOs.DetallePagoAliado
{
    public class DetallePagoAliadoDTOView
    {
        public Guid Id { get; set; }
        public Guid IdPagoAliado { get; set; }
        public Guid IdDetalleConsumos { get; set; }
        public string NumeroFactura { get; set; }
        public decimal ValorDB { get; set; }
        public string Vendedor { get; set; }
        public string Cliente { get; set; }
    }
}
