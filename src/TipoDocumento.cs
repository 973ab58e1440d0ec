/*
 * Lookup entry for document types, holding a Guid key, a code and a name.
 */
using System;

namespace Domain
{
    public class TipoDocumento
    {
        public Guid Id { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
