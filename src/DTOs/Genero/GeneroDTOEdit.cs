/*
 * Carries the Guid key and the new GeneroNombre for an edit.
 */
using System;

namespace Domain.DTOs.Genero
{
    public class GeneroDTOEdit
    {
        public Guid Id { get; set; }
        public string GeneroNombre { get; set; }
    }
}
