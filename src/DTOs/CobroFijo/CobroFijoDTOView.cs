/*
 * Display shape of a CobroFijo: its Guid key and its name.
 */
using System;

namespace Domain.DTOs.CobroFijo
{
    public class CobroFijoDTOView
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
