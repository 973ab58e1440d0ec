/*
 * Display shape for a subsidiary, with names flattened from related records, a master company
 * summary, and the line of its latest approved request.
 */
using System;

namespace Domain.DTOs.SubEmpresa
{
    public class SubEmpresaDTOView
    {
        public Guid Id { get; set; }
        public string RazonSocial { get; set; }
        public string NombreRazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal PorcCobro { get; set; }
        public Guid IdDepartamento { get; set; }
        public string NombreTipoEmpresa { get; set; }
        public string NombreDepartamento { get; set; }
        public string NombreMunicipio { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string NombreSubscripcion { get; set; }
        /// <summary>
        /// Typed as object so the anonymous shape built from the master company's Id, Nombre and
        /// Nit can be assigned.
        /// </summary>
        public object EmpresaMaestraNav { get; set; }
        public object TrabajadorNav { get; set; }
        public string LineaSolicitud { get; set; }
    }
}
