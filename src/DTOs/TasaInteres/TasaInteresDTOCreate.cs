/*
 * Create input for an interest rate: Porcentaje and PorcentajeMensual values.
 */
namespace Domain.DTOs.TasaInteres
{
    public class TasaInteresDTOCreate
    {
        public decimal Porcentaje { get; set; }
        public decimal PorcentajeMensual { get; set; }
    }
}
