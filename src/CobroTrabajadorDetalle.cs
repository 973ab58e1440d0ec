/*
 * Holds one line of a worker charge: an installment number and the ConsumoCuota it refers to.
 */
using System;

namespace Domain
{
    public class CobroTrabajadorDetalle
    {
        public Guid Id { get; set; }
        public int NumeroCuota { get; set; }
        public ConsumoCuota IdConsumoCuotaNavigation { get; set; }
    }
}
