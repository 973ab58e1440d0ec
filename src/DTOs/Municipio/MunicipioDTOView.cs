/*
 * Municipio view with its department key and name. NombreDepartamento and DepartamentoName are
 * separate members.
 */
using System;

namespace Domain.DTOs.Municipio
{
    public class MunicipioDTOView
    {
        public Guid Id { get; set; }
        public Guid IdDepartamento { get; set; }
        public string Nombre { get; set; }
        public string NombreDepartamento { get; set; }
        public string DepartamentoName { get; set; }
    }
}
