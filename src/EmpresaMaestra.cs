/*
 * Master company entity whose requests, credits and investments feed the view's counts, capital
 * totals and capital percentage.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class EmpresaMaestra
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string Nit { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
        public Municipio Municipio { get; set; }
        /// <summary>
        /// Starts empty, so counts and sums give zero rather than failing when nothing is loaded.
        /// </summary>
        public List<Solicitud> Solicituds { get; set; } = new List<Solicitud>();
        public List<Credito> Creditos { get; set; } = new List<Credito>();
        public List<CapitalInversion> CapitalInversions { get; set; } = new List<CapitalInversion>();
    }
}
