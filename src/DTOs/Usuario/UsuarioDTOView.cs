/*
 * User list row with names flattened from role, companies, user type, gender and a linked user.
 */
using System;

namespace Domain.DTOs.Usuario
{
    public class UsuarioDTOView
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Holds the full name, Nombre and Apellido joined by a space, while Apellido is also kept
        /// separately.
        /// </summary>
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string NumeroDocumento { get; set; }
        public string NombreRol { get; set; }
        public string NombreEmpresaMaestra { get; set; }
        public string NombreSubEmpresa { get; set; }
        public string NombreTipoUsuario { get; set; }
        public string EmpresaNombre { get; set; }
        /// <summary>
        /// Name read through the role navigation. It is a separate member from NombreRol.
        /// </summary>
        public string Rol { get; set; }
        public string Genero { get; set; }
    }
}
