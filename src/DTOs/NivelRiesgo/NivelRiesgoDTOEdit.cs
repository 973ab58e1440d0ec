/*
 * Carries a NivelRiesgo's Guid key and its new name for an edit.
 */
using System;

namespace Domain.DTOs.NivelRiesgo
{
    public class NivelRiesgoDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
