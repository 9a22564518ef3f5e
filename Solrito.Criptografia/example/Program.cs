using System;
using Solrito.Criptografia;
using Solrito.Criptografia.Criptors;

namespace Solrito.Criptografia.Example
{
    /// <summary>
    /// A short console example of the library: each of its jobs from the command line.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "transform":
                        Console.WriteLine(CriptorFactory.doTipo(Tipo(args[1])).transform(args[2]));
                        break;
                    case "untransform":
                        Console.WriteLine(CriptorFactory.doTipo(Tipo(args[1])).untransform(args[2]));
                        break;
                    case "convert":
                        Console.WriteLine(CriptorFactory.convertTextFromTo(args[3], Tipo(args[1]), Tipo(args[2])));
                        break;
                    case "list":
                        foreach (ICriptor c in CriptorFactory.obtemLista())
                            Console.WriteLine("{0}\t{1}", c.Tipo, c.GetType().Name);
                        break;
                    default:
                        Console.WriteLine("usage: transform TYPE TEXT | untransform TYPE TEXT | convert FROM TO TEXT | list");
                        return 2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        static PadraoCriptografia Tipo(string name)
        {
            return (PadraoCriptografia)Enum.Parse(typeof(PadraoCriptografia), name, true);
        }
    }
}
