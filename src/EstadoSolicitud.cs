/*
 * Request state entity holding just an Id and a name.
 */
using System;

namespace Domain
{
    public class EstadoSolicitud
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
