/*
 * Holds an account number and IdBanco, plus two separate references each to Banco and TipoCuenta
 * that this class does not keep in step.
 */
using System;

namespace Domain
{
    public class CuentaBancaria
    {
        public Guid Id { get; set; }
        public Guid IdBanco { get; set; }
        public string NumeroCuenta { get; set; }
        public Banco Banco { get; set; }
        public TipoCuenta TipoCuenta { get; set; }
        public Banco IdBancoNavigation { get; set; }
        public TipoCuenta IdTipoCuentaBancariaNavigation { get; set; }
    }
}
