/*
 * Smaller credit view for a worker lookup. Alongside identity, amounts, flags and dates, it has
 * three decimal balances, Saldo, Abonado and SaldoCapital, that Credito has no members for.
 */
using System;

namespace Domain.DTOs.Credito
{
    public class CreditoDTOViewConsultaTrabajador
    {
        public Guid Id { get; set; }
        public string Descripcion { get; set; }
        public decimal ValorSolicitadoRecalculado { get; set; }
        public bool IsFinalizado { get; set; }
        public bool IsCanelado { get; set; }
        public decimal TotalAdeudar { get; set; }
        public decimal Saldo { get; set; }
        public decimal Abonado { get; set; }
        public decimal SaldoCapital { get; set; }
        public DateTime FechaActivacion { get; set; }
        public DateTime? FechaFinalizacion { get; set; }
    }
}
