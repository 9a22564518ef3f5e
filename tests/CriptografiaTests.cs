/*
 * Checks the criptors that CriptorFactory hands out, through doTipo for one type and obtemLista
 * for all: that untransform gives back what transform made, that types are refused or kept apart
 * as expected, and the few criptors that behave otherwise, MD5 and Base64.
 */
using System;
using System.Linq;
using Solrito.Criptografia;
using Xunit;

namespace MidaTo.Tests
{
    public class CriptografiaTests
    {
        [Fact]
        public void TransformOfAType_IsUndoneByItsUntransform()
        {
            var criptor = CriptorFactory.doTipo(PadraoCriptografia.MidaTo);
            string cifrado = criptor.transform("abc");

            Assert.NotEqual("abc", cifrado);
            Assert.Equal("abc", criptor.untransform(cifrado));
        }

        [Fact]
        public void ConvertTextFromTo_UntransformsThenTransforms()
        {
            string aes = CriptorFactory.doTipo(PadraoCriptografia.AES).transform("senha");

            // convertTextFromTo untransforms with the first type and transforms with the second,
            // so the AES text of "senha" must come out as the plain Base64 of its UTF-8 bytes.
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("senha")),
                CriptorFactory.convertTextFromTo(aes, PadraoCriptografia.AES, PadraoCriptografia.Base64));
        }

        [Fact]
        public void ObtemLista_GivesOneCriptorForEachImplementedType()
        {
            var tipos = CriptorFactory.obtemLista().Select(c => c.Tipo).ToList();

            // Twelve criptors, no type twice, and no RC4, which doTipo refuses as well; adding or
            // dropping a criptor changes this count.
            Assert.Equal(12, tipos.Count);
            Assert.Equal(tipos.Count, tipos.Distinct().Count());
            Assert.DoesNotContain(PadraoCriptografia.RC4, tipos);
        }

        [Fact]
        public void EachReversibleCriptor_GivesBackWhatItsTransformMade()
        {
            // MD5 is left out because its untransform throws.
            foreach (var criptor in CriptorFactory.obtemLista().Where(c => c.Tipo != PadraoCriptografia.MD5))
                Assert.Equal("Senha de teste 123", criptor.untransform(criptor.transform("Senha de teste 123")));
        }

        [Fact]
        public void Des3_GivesBackAccentedText_AndReadsWhatItMadeBefore()
        {
            var des3 = CriptorFactory.doTipo(PadraoCriptografia.DES3);

            Assert.Equal("não", des3.untransform(des3.transform("não")));
            // A ciphertext made earlier must still read as abc, so a change to DES3's key or mode
            // breaks this line.
            Assert.Equal("abc", des3.untransform("cPDYPM8rk3Y="));
        }

        [Fact]
        public void Md5_HashesTheSameTwice_AndCannotBeUndone()
        {
            var md5 = CriptorFactory.doTipo(PadraoCriptografia.MD5);

            Assert.Equal(md5.transform("abc"), md5.transform("abc"));
            Assert.NotEqual(md5.transform("abc"), md5.transform("abd"));
            Assert.Throws<InvalidOperationException>(() => md5.untransform(md5.transform("abc")));
        }

        [Fact]
        public void Base64_UntransformOfAnInvalidText_IsEmpty()
        {
            Assert.Equal(string.Empty, CriptorFactory.doTipo(PadraoCriptografia.Base64).untransform("não é base64!"));
        }

        [Theory]
        [InlineData(PadraoCriptografia.RC4)]
        [InlineData(PadraoCriptografia.Invalido)]
        public void ATypeWithNoCriptor_IsRefused(PadraoCriptografia tipo)
        {
            var ex = Assert.Throws<Exception>(() => CriptorFactory.doTipo(tipo));

            Assert.Equal("Tipo de criptografia [" + tipo + "] não implementado.", ex.Message);
        }

        [Fact]
        public void KeyedAesCriptors_DifferFromOneAnother()
        {
            // Takes the criptors whose base class is named AESCriptor plus the plain AES one;
            // there must be eight, each giving different output for the same text.
            var cifrados = CriptorFactory.obtemLista()
                .Where(c => c.GetType().BaseType.Name == "AESCriptor" || c.Tipo == PadraoCriptografia.AES)
                .Select(c => c.transform("abc")).ToList();

            Assert.Equal(8, cifrados.Count);
            Assert.Equal(cifrados.Count, cifrados.Distinct().Count());
        }
    }
}
