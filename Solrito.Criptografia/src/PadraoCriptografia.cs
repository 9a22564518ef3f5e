/*
 * Lists the transform kinds that each ICriptor reports through Tipo.
 */
namespace Solrito.Criptografia
{
    public enum PadraoCriptografia
    {
        Invalido = -1,
        MD5,
        DES3,
        ParametroWeb,
        AES,
        SHA512,
        RSA512,
        RSA1024,
        RC4,
        PlainText,
        /// <summary>
        /// The explicit 10 skips 9, so SenhaAluno through Base64 run from 11 to 17, while PlainText
        /// is 8.
        /// </summary>
        SenhaAdministrativo = 10,
        SenhaAluno,
        SenhaEmail,
        SenhaUsuarioResponsavel,
        SenhaDaConfiguracao,
        MidaTo,
        MidaToLeonardo,
        Base64
    }
}
