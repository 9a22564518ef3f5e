/*
 * Hashes text one-way: transform returns the MD5 digest of the UTF-8 bytes as Base64, and
 * untransform always throws.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Solrito.Criptografia.Criptors
{
    public class MD5Criptor : ICriptor
    {
        #region ICriptor Members

        public PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.MD5; }
        }

        public string transform(string source)
        {
            MD5CryptoServiceProvider encriptadorMD5 = new MD5CryptoServiceProvider();

            byte[] encriptada = encriptadorMD5.ComputeHash((new UTF8Encoding()).GetBytes(source));

            // The 16-byte digest always encodes to 24 Base64 characters ending in "==".
            return Convert.ToBase64String(encriptada);
        }

        public string untransform(string source)
        {
            // A hash cannot be reversed, so there is nothing to return.
            throw (new InvalidOperationException());
        }

        #endregion
    }
}
