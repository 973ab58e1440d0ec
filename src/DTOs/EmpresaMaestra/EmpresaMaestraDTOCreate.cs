/*
 * Carries Nombre, RazonSocial, Nit and the decimal ProcMaxPrestamo for a new EmpresaMaestra.
 */
namespace Domain.DTOs.EmpresaMaestra
{
    public class EmpresaMaestraDTOCreate
    {
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
    }
}
