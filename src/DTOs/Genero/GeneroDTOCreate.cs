/*
 * Carries the GeneroNombre for a new record; it has no Guid key.
 */
namespace Domain.DTOs.Genero
{
    public class GeneroDTOCreate
    {
        public string GeneroNombre { get; set; }
    }
}
