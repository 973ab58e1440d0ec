/*
 * Plain lookup entry for contract types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoContrato
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
