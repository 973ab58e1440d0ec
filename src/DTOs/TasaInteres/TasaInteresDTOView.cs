/*
 * Interest rate row. TipoInteres comes from the name of the rate's interest-type navigation.
 */
using System;

namespace Domain.DTOs.TasaInteres
{
    public class TasaInteresDTOView
    {
        public Guid Id { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal PorcentajeMensual { get; set; }
        public string NombreEmpresa { get; set; }
        public string TipoInteres { get; set; }
    }
}
