/*
 * Carries PorcentajePension and PorcentajeSalud as decimals for a new record.
 */
namespace Domain.DTOs.DeduccionLegal
{
    public class DeduccionLegalDTOCreate
    {
        public decimal PorcentajePension { get; set; }
        public decimal PorcentajeSalud { get; set; }
    }
}
