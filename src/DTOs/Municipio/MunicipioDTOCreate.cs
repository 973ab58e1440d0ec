/*
 * Carries the department key and name for a new Municipio.
 */
using System;

namespace Domain.DTOs.Municipio
{
    public class MunicipioDTOCreate
    {
        public Guid IdDepartamento { get; set; }
        public string Nombre { get; set; }
    }
}
