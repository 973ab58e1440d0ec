/*
 * Holds one user's names, document number and links to companies, municipality, user type, role
 * and gender, as plain settable properties.
 */
using System;

namespace Domain
{
    public class Usuario
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        /// <summary>
        /// The split name parts sit beside Nombre and Apellido and are not derived from them.
        /// </summary>
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string NumeroDocumento { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public Municipio Municipio { get; set; }
        public TipoUsuario TipoUsuario { get; set; }
        public Rol Rol { get; set; }
        /// <summary>
        /// A second Rol reference next to Rol, and the two are set independently.
        /// </summary>
        public Rol IdRolNavigation { get; set; }
        public Genero IdGeneroNavigation { get; set; }
        /// <summary>
        /// Points to another Usuario, so users can form a chain, and nothing here stops a user
        /// referring to itself.
        /// </summary>
        public Usuario Usuario1 { get; set; }
    }
}
