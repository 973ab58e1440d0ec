/*
 * Holds a Cargo record made of a Guid key and a name.
 */
using System;

namespace Domain
{
    public class Cargo
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
