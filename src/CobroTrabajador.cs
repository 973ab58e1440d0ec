/*
 * Holds one charge against a worker: decimal debt, payment and interest amounts, a sequence number
 * NumberCobro, and references to SubEmpresa, EmpresaMaestra, EstadoCredito, Trabajador,
 * DetalleConsumo and Credito.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class CobroTrabajador
    {
        public Guid Id { get; set; }
        public decimal DeudaTotal { get; set; }
        public decimal MontoProximoPago { get; set; }
        public int NumberCobro { get; set; }
        public decimal ValorInteresCobrado { get; set; }
        public decimal ValorCapitalCobrado { get; set; }
        public decimal InteresPorPagar { get; set; }
        public decimal InteresPago { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public EstadoCredito EstadoCredito { get; set; }
        public Trabajador Trabajador { get; set; }
        public DetalleConsumo DetalleConsumo { get; set; }
        public Credito Credito { get; set; }
        /// <summary>
        /// Trabajador and Credito each appear twice, once as a plain reference and once as an
        /// Id...Navigation reference. These are separate properties, so setting one does not set
        /// the other.
        /// </summary>
        public Trabajador IdTrabajadorNavigation { get; set; }
        public Credito IdCreditoNavigation { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so a new instance can be enumerated or added
        /// to without a null check.
        /// </summary>
        public List<CobroTrabajadorDetalle> CobroTrabajadorDetalles { get; set; } = new List<CobroTrabajadorDetalle>();
    }
}
