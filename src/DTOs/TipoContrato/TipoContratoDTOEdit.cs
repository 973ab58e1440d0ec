/*
 * Edit input for a contract type: the record's Id plus its name.
 */
using System;

namespace Domain.DTOs.TipoContrato
{
    public class TipoContratoDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
