/*
 * Carries a Departamento's Guid key and its new name for an edit.
 */
using System;

namespace Domain.DTOs.Departamento
{
    public class DepartamentoDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
