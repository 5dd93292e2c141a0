/*
 * COM interop declaration for a speech object token that exposes only GetDescription. The call
 * goes to the COM object through dispatch ID 4 and returns a BSTR marshalled as a string for the
 * given locale.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Security;

namespace SpeechLib
{
    [ComImport, TypeIdentifier, Guid("C74A3ADC-B727-4500-A84A-B526721C8B8C")]
    public interface ISpeechObjectToken
    {
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetDescription([In] int Locale = 0);
    }
}
