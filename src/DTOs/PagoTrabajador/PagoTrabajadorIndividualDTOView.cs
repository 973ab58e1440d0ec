/*
 * Row for an individual worker payment. It adds NumDocumento and NombreTrabajador to the general
 * row. Pago holds the full payment Id, and Cedula holds the master company's Nit.
 */
using System;

namespace Domain.DTOs.PagoTrabajador
{
    public class PagoTrabajadorIndividualDTOView
    {
        public Guid Id { get; set; }
        public string NombreSubempresa { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string NombreTipoPagoTrabajador { get; set; }
        public string NumDocumento { get; set; }
        public string NombreTrabajador { get; set; }
        public Guid Pago { get; set; }
        public string Cedula { get; set; }
        public string Subempresas { get; set; }
    }
}
