/*
 * Carries the name for a new bank; it has no Guid key.
 */
namespace Domain.DTOs.Banco
{
    public class BancoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
