/*
 * Converts text to and from Base64 over its UTF-8 bytes. transform encodes the text, and
 * untransform reverses it, turning any decoding failure into an empty string instead of an
 * exception.
 */
using System;
using System.Text;

namespace Solrito.Criptografia.Criptors
{
    public class Base64Criptor : ICriptor
    {
        #region ICriptor Members

        public PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.Base64; }
        }

        public string transform(string source)
        {
            // For example, "hi" gives the bytes 0x68 0x69, which encode to "aGk=".
            byte[] b = UTF8Encoding.UTF8.GetBytes(source);
            String cryptedSrc = Convert.ToBase64String(b);

            return (cryptedSrc);
        }

        public string untransform(string source)
        {
            String retorno = String.Empty;

            // Malformed or null input makes FromBase64String throw, and the catch maps that to
            // String.Empty, so callers cannot tell a failure from an empty original.
            try
            {
                UTF8Encoding encoder = new UTF8Encoding();
                Decoder d = encoder.GetDecoder();
                
                byte[] tmp = Convert.FromBase64String(source);
                
                int charCount = d.GetCharCount(tmp, 0, tmp.Length);
                char[] tmpChars = new char[charCount];
                
                d.GetChars(tmp, 0, tmp.Length, tmpChars, 0);

                retorno = new String(tmpChars);
            }
            catch (Exception)
            {
                retorno = String.Empty;
            }

            return (retorno);
        }

        #endregion
    }
}
