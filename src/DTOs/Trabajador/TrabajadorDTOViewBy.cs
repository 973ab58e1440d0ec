/*
 * Single-worker detail view with names, document, total quota, and names flattened from bank,
 * account type, department, document type, companies and municipality.
 */
using System;

namespace Domain.DTOs.Trabajador
{
    public class TrabajadorDTOViewBy
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string NumDoc { get; set; }
        public string NumeroDocumento { get; set; }
        /// <summary>
        /// Only the ceiling is present here. Available and used amounts appear only in the list and
        /// credit views.
        /// </summary>
        public decimal CupoTotal { get; set; }
        public string NombreNivelRiesgo { get; set; }
        public string NombreBanco { get; set; }
        public string NombreTipoCuenta { get; set; }
        public Guid IdDepartamento { get; set; }
        public string NombreDepartamento { get; set; }
        public string NombreTipoDocumento { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string NombreSubEmpresa { get; set; }
        public string NombreMunicipio { get; set; }
    }
}
