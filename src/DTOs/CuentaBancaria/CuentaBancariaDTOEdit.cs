/*
 * Has the same members as the create shape plus the account's own Guid key.
 */
using System;

namespace Domain.DTOs.CuentaBancaria
{
    public class CuentaBancariaDTOEdit
    {
        public Guid Id { get; set; }
        public Guid IdBanco { get; set; }
        public string NumeroCuenta { get; set; }
    }
}
