/*
 * Plain lookup entry for consumption types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoConsumo
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
