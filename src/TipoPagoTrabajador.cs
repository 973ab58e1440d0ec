/*
 * Plain lookup entry for worker payment types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoPagoTrabajador
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
