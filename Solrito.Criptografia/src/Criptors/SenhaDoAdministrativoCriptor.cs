/*
 * Binds AESCriptor to its own fixed pair of constructor strings and overrides Tipo to report
 * PadraoCriptografia.SenhaAdministrativo.
 */
namespace Solrito.Criptografia.Criptors
{
    class SenhaDoAdministrativoCriptor : AESCriptor
    {
        public SenhaDoAdministrativoCriptor()
            : base("chave-placeholder-0000000000-005", "vetor-placeh-004")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.SenhaAdministrativo; }
        }
    }
}
