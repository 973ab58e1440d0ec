/*
 * Carries only the decimal Saldo for a new capital entry.
 */
namespace Domain.DTOs.CapitalInversion
{
    public class CapitalInversionDTOCreate
    {
        public decimal Saldo { get; set; }
    }
}
