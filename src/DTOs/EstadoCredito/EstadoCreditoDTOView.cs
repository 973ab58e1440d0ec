/*
 * Display shape of an EstadoCredito: its Guid key and its name.
 */
using System;

namespace Domain.DTOs.EstadoCredito
{
    public class EstadoCreditoDTOView
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
