/*
 * Carries a Cargo's Guid key and its new name for an edit.
 */
using System;

namespace Domain.DTOs.Cargo
{
    public class CargoDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
