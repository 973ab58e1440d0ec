/*
 * Edit input for a document type: Id, code and name.
 */
using System;

namespace Domain.DTOs.TipoDocumento
{
    public class TipoDocumentoDTOEdit
    {
        public Guid Id { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
