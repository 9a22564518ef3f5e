using System;
using System.Collections.Generic;
using System.Linq;
using Solrito.Criptografia.Criptors;

namespace Solrito.Criptografia
{
    public abstract class CriptorFactory
    {
        public static ICriptor doTipo(PadraoCriptografia tipo)
        {
            return criaDoTipo(tipo);
        }

        public static String convertTextFromTo(String text, PadraoCriptografia from, PadraoCriptografia to)
        {
            String retorno = doTipo(from).untransform(text);
            retorno = doTipo(to).transform(retorno);
            return retorno;
        }

        private static ICriptor criaDoTipo(PadraoCriptografia tipo)
        {
            ICriptor c = null;
            IList<ICriptor> algoritimos = obtemLista();
            for (int i = 0; i < algoritimos.Count && c == null; i++)
            {
                ICriptor workC = algoritimos[i];
                if (workC.Tipo == tipo)
                {
                    c = workC;
                }
            }
            if (c == null)
            {
                throw new Exception(String.Format("Tipo de criptografia [{0}] não implementado.", tipo));
            }
            return c;
        }

        public static IList<ICriptor> obtemLista()
        {
            IList<ICriptor> l = new List<ICriptor>();
            l.Add(new MD5Criptor());
            l.Add(new DES3Criptor());
            l.Add(new Base64Criptor());
            l.Add(new PlainTextCriptor());
            l.Add(new AESCriptor());
            l.Add(new SenhaDoAdministrativoCriptor());
            l.Add(new SenhaDoAlunoCriptor());
            l.Add(new SenhaDoEMailCriptor());
            l.Add(new SenhaDoUsuarioResponsavelCriptor());
            l.Add(new SenhaDaConfiguracaoCriptor());
            l.Add(new MidaToCriptor());
            l.Add(new MidaToLeonardoCriptor());
            return l;
        }
    }
}
