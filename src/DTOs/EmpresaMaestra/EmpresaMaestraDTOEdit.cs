/*
 * Has the same members as the create shape plus the Guid key that names the EmpresaMaestra to
 * change.
 */
using System;

namespace Domain.DTOs.EmpresaMaestra
{
    public class EmpresaMaestraDTOEdit
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
    }
}
