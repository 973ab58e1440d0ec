/*
 * Holds a decimal Saldo linked to its EmpresaMaestra and, through IdInvercionNavigation, to a
 * TipoInvercion.
 */
using System;

namespace Domain
{
    public class CapitalInversion
    {
        public Guid Id { get; set; }
        public decimal Saldo { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public TipoInvercion IdInvercionNavigation { get; set; }
    }
}
