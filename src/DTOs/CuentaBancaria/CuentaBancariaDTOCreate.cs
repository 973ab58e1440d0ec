/*
 * Carries the bank key and account number for a new account.
 */
using System;

namespace Domain.DTOs.CuentaBancaria
{
    public class CuentaBancariaDTOCreate
    {
        public Guid IdBanco { get; set; }
        public string NumeroCuenta { get; set; }
    }
}
