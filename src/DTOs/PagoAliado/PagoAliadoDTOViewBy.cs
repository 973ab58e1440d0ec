/*
 * Has the same members as PagoAliadoDTOView plus DetalleConsumos, a list of
 * DetalleConsumoDTOPagoAliadoView items. That list has no initializer, so it is null until set and
 * serializes as null when empty of data.
 */
using Domain.DTOs.DetalleConsumo;
using System;
using System.Collections.Generic;

namespace Domain.DTOs.PagoAliado
{
    public class PagoAliadoDTOViewBy
    {
        public Guid Id { get; set; }
        public decimal ValorRecaudado { get; set; }
        public DateTime Fecha { get; set; }
        public string NombreSubempresa { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public Guid PagoId { get; set; }
        public string Aliado { get; set; }
        public string NumeroIdentificacionAliado { get; set; }
        public string ValorRecaudadoFormatoCOP { get; set; }
        public string FechaFormato { get; set; }
        public List<DetalleConsumoDTOPagoAliadoView> DetalleConsumos { get; set; }
    }
}
