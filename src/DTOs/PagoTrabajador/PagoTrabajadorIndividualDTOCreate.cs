/*
 * Same shape as the general payment input. Mapping fills DetallePagoTrabajadorDTOView from each
 * detail's IdCobroTrabajador alone.
 */
using Domain.DTOs.DetallePagoTrabajador;
using System.Collections.Generic;

namespace Domain.DTOs.PagoTrabajador
{
    public class PagoTrabajadorIndividualDTOCreate
    {
        public List<DetallePagoTrabajadorDTOCreate> DetallePagoTrabajador { get; set; }
        public List<DetallePagoTrabajadorDTOCreate> DetallePagoTrabajadorDTOView { get; set; }
    }
}
