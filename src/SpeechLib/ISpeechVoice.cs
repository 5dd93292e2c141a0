/*
 * COM interop declaration for a text-to-speech voice with four members: the current voice token,
 * the volume, Speak and GetVoices. None of the members has a managed body, and each call is
 * forwarded to the COM object by its DispId, so those IDs must match what the object expects.
 * TypeIdentifier with the Guid lets this declaration stand in for the same COM type declared
 * elsewhere.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace SpeechLib
{
    [ComImport, TypeIdentifier, Guid("269316D8-57BD-11D2-9EEE-00C04F797396")]
    public interface ISpeechVoice
    {
        /// <summary>
        /// The setter takes a token from GetVoices, for example through
        /// ISpeechObjectTokens.Item(i).
        /// </summary>
        [DispId(2)]
        SpObjectToken Voice { 
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
            get;
            [DispId(2)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
            set; 
        }

        [DispId(6)]
        int Volume { 
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] 
            get;
            [DispId(6)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] 
            set; 
        }

        /// <summary>
        /// Flags defaults to SVSFDefault and can combine SpeechVoiceSpeakFlags bits, for example
        /// SVSFlagsAsync | SVSFPurgeBeforeSpeak, which is 3.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Speak([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault);
        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISpeechObjectTokens GetVoices([In, MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [MarshalAs(UnmanagedType.BStr), In] string OptionalAttributes = "");
    }
}
