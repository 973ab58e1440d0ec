/*
 * Entity holding the PorcentajePension and PorcentajeSalud deduction percentages.
 */
using System;

namespace Domain
{
    public class DeduccionLegal
    {
        public Guid Id { get; set; }
        public decimal PorcentajePension { get; set; }
        public decimal PorcentajeSalud { get; set; }
    }
}
