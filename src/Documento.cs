/*
 * Document entity with only an Id and a name.
 */
using System;

namespace Domain
{
    public class Documento
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
