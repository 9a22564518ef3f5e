/*
 * Binds AESCriptor to a fixed pair of constructor strings and overrides Tipo to report
 * PadraoCriptografia.MidaTo.
 */
namespace Solrito.Criptografia.Criptors
{
    class MidaToCriptor : AESCriptor
    {
        public MidaToCriptor() : base("chave-placeholder-0000000000-002", "vetor-placeh-002")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.MidaTo; }
        }
    }
}
