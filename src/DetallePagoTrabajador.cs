/*
 * One worker payment line pointing to a cobro whose navigation supplies amounts and worker name.
 */
using System;

namespace Domain
{
    public class DetallePagoTrabajador
    {
        public Guid Id { get; set; }
        public Guid IdCobroTrabajador { get; set; }
        public CobroTrabajador CobroTrabajador { get; set; }
        public CobroTrabajador IdCobroTrabajadorNavigation { get; set; }
    }
}
