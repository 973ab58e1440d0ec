/*
 * Carries a bank's Guid key and its new name for an edit.
 */
using System;

namespace Domain.DTOs.Banco
{
    public class BancoDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
