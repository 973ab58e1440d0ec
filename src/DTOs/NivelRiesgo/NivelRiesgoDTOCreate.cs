/*
 * Carries the name for a new NivelRiesgo; it has no Guid key.
 */
namespace Domain.DTOs.NivelRiesgo
{
    public class NivelRiesgoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
