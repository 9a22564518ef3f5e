/*
 * Binds AESCriptor to fixed constructor strings for PadraoCriptografia.SenhaDaConfiguracao; its
 * first string is also used by SenhaDoUsuarioResponsavelCriptor.
 */
namespace Solrito.Criptografia.Criptors
{
    class SenhaDaConfiguracaoCriptor : AESCriptor
    {
        public SenhaDaConfiguracaoCriptor()
            : base("chave-placeholder-0000000000-004", "vetor-placeh-003")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.SenhaDaConfiguracao; }
        }
    }
}
