/*
 * Plain lookup entry for a role, holding only a Guid key and a name.
 */
using System;

namespace Domain
{
    public class Rol
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
