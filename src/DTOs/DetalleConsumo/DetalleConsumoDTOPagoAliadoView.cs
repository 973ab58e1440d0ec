/*
 * View of a consumption line within a PagoAliado. It has the create members plus Id,
 * NombreSubEmpresa, PorcentajeSubEmpresa, ValorRecalculado, NombreVendedor, Cliente and ValorBase.
 * The decimals stay numeric in JSON output.
 */
using System;

namespace Domain.DTOs.DetalleConsumo
{
    public class DetalleConsumoDTOPagoAliadoView
    {
        public Guid Id { get; set; }
        public Guid? IdDetallePagoAliado { get; set; }
        public string NumeroFactura { get; set; }
        public string Linea { get; set; }
        public decimal ValorDB { get; set; }
        public string NombreSubEmpresa { get; set; }
        public decimal PorcentajeSubEmpresa { get; set; }
        public decimal ValorRecalculado { get; set; }
        public string NombreVendedor { get; set; }
        public string Cliente { get; set; }
        public decimal ValorBase { get; set; }
    }
}
