/*
 * Converts .NET values to Java.Lang.Object and back, using JavaHolder as the carrier. The unwrap
 * side disposes the holder, so each wrapped object can be unwrapped only once.
 */
using System;

namespace MidaTo.Droid.Classes.Utils
{
    public static class ObjectExtensions
    {
        public static TObject ToNetObject<TObject>(this Java.Lang.Object value)
        {
            if (value == null)
            {
                return default(TObject);
            }
            // Any Java object not made by ToJavaObject is rejected, because there is no .NET
            // instance to recover.
            if (!(value is JavaHolder))
                throw new InvalidOperationException("Unable to convert to .NET object. Only Java.Lang.Object created with .ToJavaObject() can be converted.");
            try
            {
                // An instance of the wrong type throws InvalidCastException here, yet the finally
                // block still disposes the holder.
                return (TObject)((JavaHolder)value).Instance;
            }
            finally
            {
                value.Dispose();
            }
        }



        public static Java.Lang.Object ToJavaObject<TObject>(this TObject value)
        {
            // Null references become a Java null, but a value-type default such as 0 is still
            // wrapped, so it survives the round trip.
            if (object.Equals(value, default(TObject)) && (!typeof(TObject).IsValueType))
                return null;

            return new JavaHolder(value);
        }
    }
}
