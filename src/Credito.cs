/*
 * Holds a credit: its amounts, installment counts, activation and end dates, status flags, and
 * references to TasaInteres, the companies, Trabajador, the originating Solicitud, EstadoCredito
 * and two Usuario roles. Amounts are decimal, so base-10 money values such as 0.1 are stored
 * exactly.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class Credito
    {
        public Guid Id { get; set; }
        public Guid IdSolicitud { get; set; }
        public string Descripcion { get; set; }
        public decimal PorcTasaInteres { get; set; }
        /// <summary>
        /// MontoCredito and FechaFinalizacion are nullable, unlike the other amounts and dates, so
        /// an absent value stays distinct from zero or DateTime.MinValue.
        /// </summary>
        public decimal? MontoCredito { get; set; }
        public decimal ValorSolicitadoRecalculado { get; set; }
        public decimal TotalAdeudar { get; set; }
        public decimal AbonoCapitalCuotasPagadas { get; set; }
        public decimal AbonosCuotasPorPagar { get; set; }
        public decimal MontoPagoCredito { get; set; }
        public int NumeroCuotas { get; set; }
        public int NumeroCuotasPagadas { get; set; }
        public DateTime FechaActivacion { get; set; }
        public DateTime? FechaFinalizacion { get; set; }
        public bool IsFinalizado { get; set; }
        public bool IsCanelado { get; set; }
        public TasaInteres TasaInteres { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public Trabajador Trabajador { get; set; }
        public Solicitud Solicitud { get; set; }
        public EstadoCredito EstadoCredito { get; set; }
        public Usuario UsuarioApruebaCredito { get; set; }
        public Usuario UsuarioCreador { get; set; }
        /// <summary>
        /// DesembolsoCredito is a single DetalleConsumo reference kept apart from the
        /// DetalleConsumos list; nothing in this class requires it to appear in that list.
        /// </summary>
        public DetalleConsumo DesembolsoCredito { get; set; }
        /// <summary>
        /// Initialised to an empty list, so a new Credito enumerates its details without a null
        /// check.
        /// </summary>
        public List<DetalleConsumo> DetalleConsumos { get; set; } = new List<DetalleConsumo>();
    }
}
