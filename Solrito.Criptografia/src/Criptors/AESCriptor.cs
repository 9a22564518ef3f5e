using System;
using System.Text;
using System.Security.Cryptography;

namespace Solrito.Criptografia.Criptors
{
    class AESCriptor : ICriptor
    {

        public AESCriptor() : this("chave-placeholder-0000000000-001", "vetor-placeh-001")
        { }

        private System.Text.Encoding _encoderChave = System.Text.Encoding.UTF8;

        private System.Text.Encoding _encoderTexto = System.Text.Encoding.UTF8;

        private Rijndael _cripto = null;

        public AESCriptor(String chave, String vetorDeInicializacao)
        {
            _cripto = Rijndael.Create();
            _cripto.Mode = CipherMode.CBC;
            _cripto.KeySize = 256;
            _cripto.Key = _encoderChave.GetBytes(chave);
            _cripto.IV = System.Text.Encoding.ASCII.GetBytes(vetorDeInicializacao);
        }

        #region ICriptor Members

        public virtual PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.AES; }
        }

        public string transform(string source)
        {
            String cryptedText = null;
            if (source != null)
            {
                byte[] textoBytes = _encoderTexto.GetBytes(source);
                ICryptoTransform encryptor = _cripto.CreateEncryptor();
                textoBytes = encryptor.TransformFinalBlock(textoBytes, 0, textoBytes.Length);
                cryptedText = Convert.ToBase64String(textoBytes);
            }

            return (cryptedText);
        }

        public string untransform(string source)
        {
            String unCryptedText = null;
            if (source != null)
            {
                byte[] textoCriptoBytes = Convert.FromBase64String(source);
                ICryptoTransform decryptor = _cripto.CreateDecryptor();
                textoCriptoBytes = decryptor.TransformFinalBlock(textoCriptoBytes, 0, textoCriptoBytes.Length);
                unCryptedText = _encoderTexto.GetString(textoCriptoBytes);
            }
            return (unCryptedText);
        }

        #endregion
    }
}
