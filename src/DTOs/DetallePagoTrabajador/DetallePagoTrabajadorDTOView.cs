/*
 * View of one worker payment detail with identity strings and four decimal amounts: CapitalPagado,
 * InteresPagado, InteresPorPagar and VlrTotal.
 */
using System;

namespace Domain.DTOs.DetallePagoTrabajador
{
    public class DetallePagoTrabajadorDTOView
    {
        public Guid Id { get; set; }
        public Guid IdCobroTrabajador { get; set; }
        public string NombreSubEmpresa { get; set; }
        public string NumeroFactura { get; set; }
        public string DocumentoTrabajador { get; set; }
        public string NombreCompleto { get; set; }
        public decimal CapitalPagado { get; set; }
        public decimal InteresPagado { get; set; }
        public string Trabajador { get; set; }
        public decimal InteresPorPagar { get; set; }
        public decimal VlrTotal { get; set; }
        /// <summary>
        /// Each of the four decimal amounts has a matching ...COP string, so the raw and text forms
        /// travel together. This class does not keep them in step.
        /// </summary>
        public string InteresPagadoCOP { get; set; }
        public string CapitalPagadoCOP { get; set; }
        public string VlrTotalCOP { get; set; }
        public string InteresPorPagarCOP { get; set; }
    }
}
