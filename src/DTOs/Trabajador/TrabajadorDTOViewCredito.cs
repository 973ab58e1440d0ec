/*
 * Worker view for credit consultation that lists every credit with balances derived from its
 * amounts.
 */
using Domain.DTOs.Credito;
using System;
using System.Collections.Generic;

namespace Domain.DTOs.Trabajador
{
    public class TrabajadorDTOViewCredito
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string NumDoc { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal CupoTotal { get; set; }
        public string NombreTipoCuenta { get; set; }
        public decimal ProcMaxPrestamo { get; set; }
        /// <summary>
        /// Each item is built from an anonymous object whose Saldo, Abonado and SaldoCapital come
        /// from TotalAdeudar, ValorSolicitadoRecalculado and AbonoCapitalCuotasPagadas.
        /// </summary>
        public List<CreditoDTOViewConsultaTrabajador> Creditos { get; set; }
        /// <summary>
        /// The worker's NumeroDocumento, copied again under this name.
        /// </summary>
        public string Cedula { get; set; }
        public decimal CupoDisponible { get; set; }
    }
}
