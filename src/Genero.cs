/*
 * Gender entity. The user view reads GeneroNombre through its gender navigation.
 */
using System;

namespace Domain
{
    public class Genero
    {
        public Guid Id { get; set; }
        public string GeneroNombre { get; set; }
    }
}
