/*
 * Display shape of a credit. It has every scalar member of Credito under the same name and type.
 * It adds rates, related-record names, balances and preformatted text, none of which has a
 * same-named member on Credito except UsuarioCreador.
 */
using System;

namespace Domain.DTOs.Credito
{
    public class CreditoDTOView
    {
        public Guid Id { get; set; }
        public Guid IdSolicitud { get; set; }
        public string Descripcion { get; set; }
        public decimal PorcTasaInteres { get; set; }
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
        public decimal PorcentajeMensual { get; set; }
        public decimal PorcentajeAnual { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
        public string DocTrabajador { get; set; }
        /// <summary>
        /// FechaSolicitud is a non-nullable DateTime, so if it is left unset it serializes as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaSolicitud { get; set; }
        public string NombreEstadoCredito { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public decimal CupoSolicitado { get; set; }
        public string NombreSubEmpresa { get; set; }
        public string NombreUsuarioApruebaCredito { get; set; }
        /// <summary>
        /// This shares its name with Credito's Usuario-typed UsuarioCreador but is a string, so
        /// copying it by name needs a conversion from Usuario to string.
        /// </summary>
        public string UsuarioCreador { get; set; }
        public string NombreTrabajador { get; set; }
        public decimal ValorActual { get; set; }
        public decimal Abonado { get; set; }
        public string Solicitante { get; set; }
        public string Aprobador { get; set; }
        /// <summary>
        /// Pagada is a string, unlike the bool flags around it, so its text is whatever the code
        /// that fills the view assigns.
        /// </summary>
        public string Pagada { get; set; }
        public bool IsDesembolsado { get; set; }
        public string ValorSolicitadoFormatoCOP { get; set; }
        public string FechaFormato { get; set; }
        public string ValorActualCOP { get; set; }
        public string AbonoCuotaCOP { get; set; }
    }
}
