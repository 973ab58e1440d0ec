/*
 * Holds one worker's names, document numbers and total limit, with links to companies,
 * municipalities, banking, contract, risk level and deductions, plus the worker's credits. Every
 * member is a settable property without logic, so keeping overlapping fields consistent is left to
 * callers.
 */
using System;
using System.Collections.Generic;

namespace Domain
{
    public class Trabajador
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Nombre and Apellido sit beside the four split name parts, and neither is derived from
        /// the other here.
        /// </summary>
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string PrimerNombre { get; set; }
        public string SegundoNombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        /// <summary>
        /// NumDoc and NumeroDocumento are two separate strings that nothing here keeps in sync.
        /// </summary>
        public string NumDoc { get; set; }
        public string NumeroDocumento { get; set; }
        public decimal CupoTotal { get; set; }
        public EmpresaMaestra EmpresaMaestra { get; set; }
        public SubEmpresa SubEmpresa { get; set; }
        public Municipio Municipio { get; set; }
        public Banco Banco { get; set; }
        public TipoCuenta TipoCuenta { get; set; }
        public TipoDocumento TipoDocumento { get; set; }
        public TipoContrato TipoContrato { get; set; }
        public NivelRiesgo NivelRiesgo { get; set; }
        public DeduccionLegal DeduccionLegal { get; set; }
        /// <summary>
        /// Set independently of SubEmpresa, so the two may point to different records.
        /// </summary>
        public SubEmpresa IdSubEmpresaNavigation { get; set; }
        public Municipio IdMunicipioNavigation { get; set; }
        /// <summary>
        /// Municipio and these three Municipio references are independent and may each point to a
        /// different record.
        /// </summary>
        public Municipio IdMunicipioLaboraNavigation { get; set; }
        public Municipio IdMunicipioExpedicionDocumentoNavigation { get; set; }
        public CuentaBancaria IdCuentaBancariaNavigation { get; set; }
        /// <summary>
        /// Starts empty, so Creditos is not null unless reassigned.
        /// </summary>
        public List<Credito> Creditos { get; set; } = new List<Credito>();
    }
}
