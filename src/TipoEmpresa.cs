/*
 * Plain lookup entry for company types, holding a Guid key and a name.
 */
using System;

namespace Domain
{
    public class TipoEmpresa
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
