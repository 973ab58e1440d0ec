/*
 * Card-style view of a worker charge. It copies the eight scalar members of CobroTrabajador under
 * the same names and types, and adds flattened names and preformatted strings. Related objects
 * appear only as strings, so the view holds no references into the domain graph.
 */
using System;

namespace Domain.DTOs.CobroTrabajador
{
    public class CobroTrabajadorCardDTOView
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
        public string NombreEmpresaMaestra { get; set; }
        public string NombreEstadoCredito { get; set; }
        public string NumeroCobroFormat { get; set; }
        public string TrabajadorNombre { get; set; }
        public string NumeroDocumento { get; set; }
        public string SubEmpresaName { get; set; }
        public string SolitudId { get; set; }
        public decimal ValorCuota { get; set; }
        /// <summary>
        /// These two strings sit next to the decimal ValorInteresCobrado and ValorCapitalCobrado,
        /// so each amount travels in both raw and text form. Nothing here keeps the two forms in
        /// step.
        /// </summary>
        public string InteresCobradoCOP { get; set; }
        public string CapitalCobradoCOP { get; set; }
    }
}
