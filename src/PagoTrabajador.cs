/*
 * Ties one worker payment to its companies, payment type, worker and detail lines, storing
 * references only and computing nothing.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class PagoTrabajador
    {
        public Guid Id { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public TipoPagoTrabajador TipoPagoTrabajador { get; set; }
        public Trabajador Trabajador { get; set; }
        public SubEmpresa IdSubEmpresaNavigation { get; set; }
        /// <summary>
        /// Initialized empty so callers can add detail lines without a null check.
        /// </summary>
        public List<DetallePagoTrabajador> DetallePagoTrabajadors { get; set; } = new List<DetallePagoTrabajador>();
    }
}
