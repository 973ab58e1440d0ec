/*
 * Holds a decimal Valor and a decimal ValorIntereses for one installment.
 */
using System;

namespace Domain
{
    public class ConsumoCuota
    {
        public Guid Id { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorIntereses { get; set; }
    }
}
