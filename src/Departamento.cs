/*
 * Department entity with an Id and a name, which municipality views read.
 */
using System;

namespace Domain
{
    public class Departamento
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
    }
}
