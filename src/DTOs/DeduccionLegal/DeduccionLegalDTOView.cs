/*
 * Display shape of the record: its Guid key and both decimal percentages.
 */
using System;

namespace Domain.DTOs.DeduccionLegal
{
    public class DeduccionLegalDTOView
    {
        public Guid Id { get; set; }
        public decimal PorcentajePension { get; set; }
        public decimal PorcentajeSalud { get; set; }
    }
}
