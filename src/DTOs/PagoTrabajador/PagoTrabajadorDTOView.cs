/*
 * Flat row for a worker payment. Pago repeats Id, Cedula takes the master company's Nit, and
 * Subempresas takes the subsidiary's NombreRazonSocial.
 */
using System;

namespace Domain.DTOs.PagoTrabajador
{
    public class PagoTrabajadorDTOView
    {
        public Guid Id { get; set; }
        public string NombreSubempresa { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string NombreTipoPagoTrabajador { get; set; }
        public Guid Pago { get; set; }
        public string Cedula { get; set; }
        public string Subempresas { get; set; }
    }
}
