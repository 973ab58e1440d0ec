/*
 * General view of a worker charge: the eight scalar members of CobroTrabajador plus names of
 * related records as strings.
 */
using System;

namespace Domain.DTOs.CobroTrabajador
{
    public class CobroTrabajadorDTOView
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
        public string NombreTrabajador { get; set; }
        public string NumeroDocumento { get; set; }
        /// <summary>
        /// SubEmpresa and Solicitud are strings here, so related data reaches a reader only as
        /// text, never as an object.
        /// </summary>
        public string SubEmpresa { get; set; }
        public string Solicitud { get; set; }
        public string CobroId { get; set; }
    }
}
