/*
 * Records one collected payment with its amount, date, company links and detail lines, all
 * settable properties without validation.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class PagoAliado
    {
        public Guid Id { get; set; }
        public decimal ValorRecaudado { get; set; }
        public DateTime Fecha { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public SubEmpresa IdAliadoNavigation { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is not null unless reassigned.
        /// </summary>
        public List<DetallePagoAliado> DetallePagoAliados { get; set; } = new List<DetallePagoAliado>();
    }
}
