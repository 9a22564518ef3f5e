/*
 * Binds AESCriptor to fixed constructor strings and reports SenhaUsuarioResponsavel; its first
 * string matches SenhaDaConfiguracaoCriptor's, and only the second differs.
 */
namespace Solrito.Criptografia.Criptors
{
    class SenhaDoUsuarioResponsavelCriptor : AESCriptor
    {
        public SenhaDoUsuarioResponsavelCriptor()
            : base("chave-placeholder-0000000000-004", "vetor-placeh-007")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.SenhaUsuarioResponsavel; }
        }
    }
}
