/*
 * Contract for a text transform, reversible or one-way, tagged by its PadraoCriptografia.
 */
using System;

namespace Solrito.Criptografia.Criptors
{
    public interface ICriptor
    {
        PadraoCriptografia Tipo { get; }

        String transform(String source);

        String untransform(String source);
    }
}
