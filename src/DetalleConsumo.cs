/*
 * Consumption record linking a credit, a selling user, an optional client worker and the ally
 * subsidiary, with invoice number, line and stored value.
 */
using System;

namespace Domain
{
    public class DetalleConsumo
    {
        public Guid Id { get; set; }
        /// <summary>
        /// When null, consumo views show N/A as PagoAliadoId. Otherwise they show the first group
        /// of the linked payment's Id.
        /// </summary>
        public Guid? IdDetallePagoAliado { get; set; }
        public string NumeroFactura { get; set; }
        public string Linea { get; set; }
        public decimal ValorDB { get; set; }
        public EstadoCredito EstadoCredito { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public Credito Credito { get; set; }
        public TipoConsumo TipoConsumo { get; set; }
        public Usuario Vendedor { get; set; }
        public Trabajador Cliente { get; set; }
        public SubEmpresa IdAliadoNavigation { get; set; }
        public DetallePagoAliado IdDetallePagoAliadoNavigation { get; set; }
    }
}
