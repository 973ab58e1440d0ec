/*
 * Stores an interest rate as two decimals plus its owning company and interest type.
 */
using System;

namespace Domain
{
    public class TasaInteres
    {
        public Guid Id { get; set; }
        public decimal Porcentaje { get; set; }
        /// <summary>
        /// Not derived from Porcentaje, since both are set separately.
        /// </summary>
        public decimal PorcentajeMensual { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public TipoInteres IdTipoInteresNavigation { get; set; }
    }
}
