/*
 * Detail view of a worker payment that lists its lines twice: as formatted detail rows in
 * DetallePagoTrabajador and as linked cobros in DetallePagoTrabajadorView.
 */
using Domain.DTOs.CobroTrabajador;
using Domain.DTOs.DetallePagoTrabajador;
using System;
using System.Collections.Generic;

namespace Domain.DTOs.PagoTrabajador
{
    public class PagoTrabajadorDTOViewBy
    {
        public Guid Id { get; set; }
        public string NombreSubempresa { get; set; }
        public string NombreTipoPagoTrabajador { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public List<DetallePagoTrabajadorDTOView> DetallePagoTrabajador { get; set; }
        public Guid Pago { get; set; }
        public string Cedula { get; set; }
        public string Subempresas { get; set; }
        /// <summary>
        /// Filled from each detail's IdCobroTrabajadorNavigation, so those navigations must be
        /// loaded for the items to carry data.
        /// </summary>
        public List<CobroTrabajadorDTOPagoView> DetallePagoTrabajadorView { get; set; }
    }
}
