/*
 * Create input for a worker. Names come both whole and split into parts, the document number
 * appears under two members, and CupoTotal is the quota ceiling.
 */
namespace Domain.DTOs.Trabajador
{
    public class TrabajadorDTOCreate
    {
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string NumDoc { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal CupoTotal { get; set; }
    }
}
