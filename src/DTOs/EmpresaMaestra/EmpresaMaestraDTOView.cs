/*
 * View of an EmpresaMaestra. It has its own members, IdDepartamento, five int counters for
 * requests and credits, and capital figures.
 */
using System;

namespace Domain.DTOs.EmpresaMaestra
{
    public class EmpresaMaestraDTOView
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
        public Guid IdDepartamento { get; set; }
        public int SolicitudesPreAprobadas { get; set; }
        public int SolicitudesAprobadas { get; set; }
        public int SolicitudesRechazadas { get; set; }
        public int CreditosActuales { get; set; }
        public int CreditosFinalizados { get; set; }
        /// <summary>
        /// CapitalAsignado and CapitalUtilizado are strings while PorcentajeCapital is decimal, so
        /// only the percentage stays numeric in JSON output.
        /// </summary>
        public string CapitalAsignado { get; set; }
        public string CapitalUtilizado { get; set; }
        public decimal PorcentajeCapital { get; set; }
    }
}
