/*
 * Carries the Municipio's own key, its department key and its name for an edit.
 */
using System;

namespace Domain.DTOs.Municipio
{
    public class MunicipioDTOEdit
    {
        public Guid Id { get; set; }
        public Guid IdDepartamento { get; set; }
        public string Nombre { get; set; }
    }
}
