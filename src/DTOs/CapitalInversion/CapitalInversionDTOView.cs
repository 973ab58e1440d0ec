/*
 * Flattens a capital entry for display, with the company and TipoInvercion held as plain strings.
 */
using System;

namespace Domain.DTOs.CapitalInversion
{
    public class CapitalInversionDTOView
    {
        public Guid Id { get; set; }
        public decimal Saldo { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string TipoInvercion { get; set; }
    }
}
