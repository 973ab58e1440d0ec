/*
 * Plain lookup entry pairing a Guid key with a name, without behavior.
 */
using System;

namespace Domain
{
    public class NivelRiesgo
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
