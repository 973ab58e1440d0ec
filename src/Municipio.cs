/*
 * Holds one municipality as a Guid key, a name and its department links.
 */
using System;

namespace Domain
{
    public class Municipio
    {
        public Guid Id { get; set; }
        public Guid IdDepartamento { get; set; }
        public string Nombre { get; set; }
        public Departamento Departamento { get; set; }
        /// <summary>
        /// Set independently of Departamento and IdDepartamento, so nothing here keeps the three in
        /// step.
        /// </summary>
        public Departamento IdDepartamentoNavigation { get; set; }
    }
}
