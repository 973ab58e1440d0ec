/*
 * Plain lookup entry for interest types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoInteres
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
