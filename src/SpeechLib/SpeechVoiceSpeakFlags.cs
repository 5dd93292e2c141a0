/*
 * Bit flags for ISpeechVoice.Speak that combine with bitwise OR; for example, SVSFlagsAsync |
 * SVSFIsXML is 9.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [TypeIdentifier("c866ca3a-32f7-11d2-9602-00c04f8ee628", "SpeechLib.SpeechVoiceSpeakFlags")]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFIsFilename = 4,
        SVSFIsNotXML = 0x10,
        SVSFIsXML = 8,
        SVSFlagsAsync = 1,
        SVSFNLPMask = 0x40,
        SVSFNLPSpeakPunc = 0x40,
        SVSFParseAutodetect = 0,
        /// <summary>
        /// 0x180 is exactly SVSFParseSapi 0x80 plus SVSFParseSsml 0x100.
        /// </summary>
        SVSFParseMask = 0x180,
        SVSFParseSapi = 0x80,
        SVSFParseSsml = 0x100,
        SVSFPersistXML = 0x20,
        SVSFPurgeBeforeSpeak = 2,
        /// <summary>
        /// -512 is ~0x1FF, so it covers every bit outside SVSFVoiceMask.
        /// </summary>
        SVSFUnusedFlags = -512,
        SVSFVoiceMask = 0x1ff
    }
}
