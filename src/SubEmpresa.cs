/*
 * Describes a company with its identifiers, a charge percentage, and links to its type,
 * municipality, subscription and parent company, plus its requests.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class SubEmpresa
    {
        public Guid Id { get; set; }
        public string RazonSocial { get; set; }
        public string NombreRazonSocial { get; set; }
        public string Nit { get; set; }
        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        public decimal PorcCobro { get; set; }
        public TipoEmpresa TipoEmpresas { get; set; }
        public Municipio Municipio { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public Subscripcion Subscripcion { get; set; }
        public EmpresaMaestra IdEmpresaMaestraNavigation { get; set; }
        /// <summary>
        /// Starts empty, so it is not null unless reassigned.
        /// </summary>
        public List<Solicitud> Solicituds { get; set; } = new List<Solicitud>();
    }
}
