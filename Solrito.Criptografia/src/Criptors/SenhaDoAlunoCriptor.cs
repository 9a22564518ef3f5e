/*
 * Binds AESCriptor to its own fixed pair of constructor strings and overrides Tipo to report
 * SenhaAluno.
 */
namespace Solrito.Criptografia.Criptors
{
    class SenhaDoAlunoCriptor : AESCriptor
    {
        public SenhaDoAlunoCriptor()
            : base("chave-placeholder-0000000000-006", "vetor-placeh-005")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.SenhaAluno; }
        }
    }
}
