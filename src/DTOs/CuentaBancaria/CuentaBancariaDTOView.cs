/*
 * Account view with bank and account-type names as strings. NombreBanco and BancoName are distinct
 * members, as are NombreTipoCuenta and TipoCuentaBancariaName.
 */
using System;

namespace Domain.DTOs.CuentaBancaria
{
    public class CuentaBancariaDTOView
    {
        public Guid Id { get; set; }
        public Guid IdBanco { get; set; }
        public string NumeroCuenta { get; set; }
        public string NombreBanco { get; set; }
        public string NombreTipoCuenta { get; set; }
        public string TipoCuentaBancariaName { get; set; }
        public string BancoName { get; set; }
    }
}
