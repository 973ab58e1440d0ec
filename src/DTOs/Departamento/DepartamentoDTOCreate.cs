/*
 * Carries the name for a new Departamento; it has no Guid key.
 */
namespace Domain.DTOs.Departamento
{
    public class DepartamentoDTOCreate
    {
        public string Nombre { get; set; }
    }
}
