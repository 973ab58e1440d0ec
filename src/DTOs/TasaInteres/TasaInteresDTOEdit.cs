/*
 * Edit input for an interest rate, identified by its Id.
 */
using System;

namespace Domain.DTOs.TasaInteres
{
    public class TasaInteresDTOEdit
    {
        public Guid Id { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal PorcentajeMensual { get; set; }
    }
}
