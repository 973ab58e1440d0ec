/*
 * Edit input for an account type: the record's Id plus its name.
 */
using System;

namespace Domain.DTOs.TipoCuenta
{
    public class TipoCuentaDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
