/*
 * Plain lookup entry for request types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoSolicitud
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
