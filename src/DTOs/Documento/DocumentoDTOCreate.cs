/*
 * Carries the name for a new Documento.
 */
namespace Domain.DTOs.Documento
{
    public class DocumentoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
