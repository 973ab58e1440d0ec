/*
 * Links an ally payment to one consumo. Views read value, seller and client through
 * IdDetalleConsumosNavigation.
 */
using System;

namespace Domain
{
    public class DetallePagoAliado
    {
        public Guid Id { get; set; }
        public Guid IdPagoAliado { get; set; }
        public Guid IdDetalleConsumos { get; set; }
        public DetalleConsumo DetalleConsumo { get; set; }
        public DetalleConsumo IdDetalleConsumosNavigation { get; set; }
    }
}
