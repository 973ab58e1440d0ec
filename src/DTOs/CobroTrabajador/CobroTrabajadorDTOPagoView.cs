/*
 * Payment view of a worker charge. It has the eight scalar members of CobroTrabajador, worker
 * identity strings, and the amounts ValorCuota, ValorInteres and InteresNoPago. InteresPago,
 * ValorCuota, ValorInteres and InteresNoPago each have a COP string companion. The Credito and
 * CobroId members are strings, not objects.
 */
using System;

namespace Domain.DTOs.CobroTrabajador
{
    public class CobroTrabajadorDTOPagoView
    {
        public Guid Id { get; set; }
        public decimal DeudaTotal { get; set; }
        public decimal MontoProximoPago { get; set; }
        public int NumberCobro { get; set; }
        public decimal ValorInteresCobrado { get; set; }
        public decimal ValorCapitalCobrado { get; set; }
        public decimal InteresPorPagar { get; set; }
        public decimal InteresPago { get; set; }
        public string NombreSubEmpresa { get; set; }
        public string DocumentoTrabajador { get; set; }
        public string NombreCompleto { get; set; }
        public string NombreTrabajador { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal ValorCuota { get; set; }
        public decimal ValorInteres { get; set; }
        public string Credito { get; set; }
        /// <summary>
        /// InteresNoPago has no same-named member on CobroTrabajador, so whatever builds this view
        /// must supply it.
        /// </summary>
        public decimal InteresNoPago { get; set; }
        public string ValorCuotaCOP { get; set; }
        public string ValorInteresCOP { get; set; }
        public string InteresNoPagoCOP { get; set; }
        public string InteresPagoCOP { get; set; }
        public string CobroId { get; set; }
    }
}
