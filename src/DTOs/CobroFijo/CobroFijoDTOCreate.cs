/*
 * Carries the name for a new CobroFijo; it has no Guid key.
 */
namespace Domain.DTOs.CobroFijo
{
    public class CobroFijoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
