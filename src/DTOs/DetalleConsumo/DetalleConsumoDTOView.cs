/*
 * View of a consumption line with related-record names as strings and its rate, PorcTasaInteres,
 * and ValorRecalculado as decimals.
 */
using System;

namespace Domain.DTOs.DetalleConsumo
{
    public class DetalleConsumoDTOView
    {
        public Guid Id { get; set; }
        public Guid? IdDetallePagoAliado { get; set; }
        public string NumeroFactura { get; set; }
        public string Linea { get; set; }
        public decimal ValorDB { get; set; }
        public string NombreEstadoCredito { get; set; }
        public string NombreSubEmpresa { get; set; }
        public decimal PorcTasaInteres { get; set; }
        public string NombreTipoConsumo { get; set; }
        public decimal ValorRecalculado { get; set; }
        public string NombreVendedor { get; set; }
        public string NombreAliado { get; set; }
        public string Cliente { get; set; }
        /// <summary>
        /// PagoAliadoId is a string, whereas IdDetallePagoAliado above is a nullable Guid; they are
        /// separate members.
        /// </summary>
        public string PagoAliadoId { get; set; }
    }
}
