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
            TripleDESCryptoServiceProvider encriptadorDES3 = createEncriptor();
            byte[] fonte = System.Text.ASCIIEncoding.ASCII.GetBytes(source);
            String cryptedSrc = Convert.ToBase64String(encriptadorDES3.CreateEncryptor().TransformFinalBlock(fonte, 0, fonte.Length));
            return (cryptedSrc);
        }

        public string untransform(string source)
        {
            TripleDESCryptoServiceProvider desencriptadorDES3 = new TripleDESCryptoServiceProvider();
            UTF8Encoding encoder = new UTF8Encoding();
            desencriptadorDES3.Key = encoder.GetBytes(CHAVE);
            desencriptadorDES3.Mode = CipherMode.ECB;
            byte[] fonte = Convert.FromBase64String(source);
            String cryptedSrc = System.Text.ASCIIEncoding.ASCII.GetString(desencriptadorDES3.CreateDecryptor().TransformFinalBlock(fonte, 0, fonte.Length));
            return cryptedSrc;
        }

        #endregion
    }
}
