/*
 * Create input for a subsidiary: legal names, Nit and PorcCobro.
 */
namespace Domain.DTOs.SubEmpresa
{
    public class SubEmpresaDTOCreate
    {
        public string RazonSocial { get; set; }
        public string NombreRazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal PorcCobro { get; set; }
    }
}
