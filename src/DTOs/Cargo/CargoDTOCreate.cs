/*
 * Carries the name for a new Cargo; it has no Guid key.
 */
namespace Domain.DTOs.Cargo
{
    public class CargoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
