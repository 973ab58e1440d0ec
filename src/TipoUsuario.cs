/*
 * Plain lookup entry for user types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoUsuario
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
