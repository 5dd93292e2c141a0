/*
 * Declares the SAPI voice as a COM interface; the CoClass attribute makes new SpVoice() create
 * SpVoiceClass.
 */
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [ComImport, Guid("269316D8-57BD-11D2-9EEE-00C04F797396"), CoClass(typeof(SpVoiceClass))]
    public interface SpVoice : ISpeechVoice
    {
    }
}
