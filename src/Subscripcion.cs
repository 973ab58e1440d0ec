/*
 * Plain lookup entry holding a Guid key and a name, with no behavior.
 */
using System;

namespace Domain
{
    public class Subscripcion
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
