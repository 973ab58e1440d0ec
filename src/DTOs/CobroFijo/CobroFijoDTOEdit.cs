/*
 * Carries a CobroFijo's Guid key and its new name for an edit.
 */
using System;

namespace Domain.DTOs.CobroFijo
{
    public class CobroFijoDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
