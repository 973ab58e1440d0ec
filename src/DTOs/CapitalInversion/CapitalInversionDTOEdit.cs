/*
 * Carries the key and the new decimal Saldo of a capital entry.
 */
using System;

namespace Domain.DTOs.CapitalInversion
{
    public class CapitalInversionDTOEdit
    {
        public Guid Id { get; set; }
        public decimal Saldo { get; set; }
    }
}
