/*
 * Create input for an account type, holding only its name.
 */
namespace Domain.DTOs.TipoCuenta
{
    public class TipoCuentaDTOCreate
    {
        public string Nombre { get; set; }
    }
}
