/*
 * Short subsidiary shape. SubEmpresaNombre joins NombreRazonSocial with the request line in
 * parentheses, or N/A when no request is approved.
 */
using System;

namespace Domain.DTOs.SubEmpresa
{
    public class SubEmpresaSelectDTOView
    {
        public Guid Id { get; set; }
        public string RazonSocial { get; set; }
        public string NombreRazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal PorcCobro { get; set; }
        public string NameTipoEmpresa { get; set; }
        public string LineaSolicitud { get; set; }
        public string SubEmpresaNombre { get; set; }
    }
}
