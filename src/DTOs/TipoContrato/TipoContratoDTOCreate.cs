/*
 * Create input for a contract type, holding only its name.
 */
namespace Domain.DTOs.TipoContrato
{
    public class TipoContratoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
