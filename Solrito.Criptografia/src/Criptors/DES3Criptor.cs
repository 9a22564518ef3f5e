using System;
using System.Text;
using System.Security.Cryptography;

namespace Solrito.Criptografia.Criptors
{
    public class DES3Criptor : ICriptor
    {
        private readonly string CHAVE = "CHAVE_DES3_PH_01";

        #region ICriptor Members

        public PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.DES3; }
        }

        public TripleDESCryptoServiceProvider createEncriptor()
        {
            TripleDESCryptoServiceProvider encriptadorDES3 = new TripleDESCryptoServiceProvider();
            UTF8Encoding encoder = new UTF8Encoding();
            encriptadorDES3.Key = encoder.GetBytes(CHAVE);
            encriptadorDES3.Mode = CipherMode.ECB;
            return encriptadorDES3;
        }

        public string transform(string source)
        {
            using TripleDESCryptoServiceProvider encriptadorDES3 = createEncriptor();
            using ICryptoTransform encryptor = encriptadorDES3.CreateEncryptor();
            byte[] fonte = System.Text.Encoding.UTF8.GetBytes(source);
            String cryptedSrc = Convert.ToBase64String(encryptor.TransformFinalBlock(fonte, 0, fonte.Length));
            return (cryptedSrc);
        }

        public string untransform(string source)
        {
            using TripleDESCryptoServiceProvider desencriptadorDES3 = new TripleDESCryptoServiceProvider();
            UTF8Encoding encoder = new UTF8Encoding();
            desencriptadorDES3.Key = encoder.GetBytes(CHAVE);
            desencriptadorDES3.Mode = CipherMode.ECB;
            byte[] fonte = Convert.FromBase64String(source);
            using ICryptoTransform decryptor = desencriptadorDES3.CreateDecryptor();
            String unCryptedSrc = System.Text.Encoding.UTF8.GetString(decryptor.TransformFinalBlock(fonte, 0, fonte.Length));
            return unCryptedSrc;
        }

        #endregion
    }
}
