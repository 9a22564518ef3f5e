/*
 * Binds AESCriptor the same way as MidaToCriptor, sharing its second constructor string but with a
 * different first one, and reports MidaToLeonardo.
 */
namespace Solrito.Criptografia.Criptors
{
    class MidaToLeonardoCriptor : AESCriptor
    {
        public MidaToLeonardoCriptor() : base("chave-placeholder-0000000000-003", "vetor-placeh-002")
        { }

        public override PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.MidaToLeonardo; }
        }
    }
}
