/*
 * Binds AESCriptor to its own fixed pair of constructor strings and overrides Tipo to report
 * SenhaEmail.
 */
namespace Solrito.Criptografia.Criptors
{
    class SenhaDoEMailCriptor : AESCriptor
    {
        public SenhaDoEMailCriptor()
            : base("chave-placeholder-0000000000-007", "vetor-placeh-006")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.SenhaEmail; }
        }
    }
}
