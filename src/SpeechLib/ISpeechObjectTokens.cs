/*
 * COM interop declaration for a collection of speech object tokens. It can be walked with foreach
 * through IEnumerable, counted with Count, or indexed through Item. TypeIdentifier with the Guid
 * makes it match any other declaration of the same COM type.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Security;

namespace SpeechLib
{
    [ComImport, TypeIdentifier, DefaultMember("Item"), Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F")]
    public interface ISpeechObjectTokens : IEnumerable
    {
        [DispId(1)]
        int Count { 
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
            get; 
        }

        /// <summary>
        /// DispId 0 and DefaultMember("Item") make Item the default member, so late-bound callers
        /// can index the collection directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpObjectToken Item([In] int Index);
    }
}
