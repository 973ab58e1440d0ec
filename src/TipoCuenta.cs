/*
 * Plain lookup entry for account types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoCuenta
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
