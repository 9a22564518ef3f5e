/*
 * Identity criptor: transform and untransform both return the input unchanged, null included, so
 * text passes through with only the PlainText tag.
 */
namespace Solrito.Criptografia.Criptors
{
    public class PlainTextCriptor : ICriptor
    {
        #region ICriptor Members

        public PadraoCriptografia Tipo
        {
            get { return PadraoCriptografia.PlainText; }
        }

        public string transform(string source)
        {
            return (source);
        }

        public string untransform(string source)
        {
            return (source);
        }

        #endregion
    }
}
