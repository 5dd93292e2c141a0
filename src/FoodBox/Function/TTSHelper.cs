/*
 * Speaks prompts through one SAPI voice that is built lazily, without waiting for speech to
 * finish, and turns any failure into a log line instead of an exception.
 */
using SpeechLib;
using System;

namespace FoodBox.Function
{
    /// <summary>
    /// 语音提示
    /// </summary>
    public class TTSHelper
    {
        private static SpVoice m_voice;

        /// <summary>
        /// 异步朗读，失败只写日志，不影响界面
        /// </summary>
        public static void Speak(string content)
        {
            try
            {
                // Built on first use and kept for later calls. It is stored only after setup, so a
                // setup failure leaves the field null and the next call retries.
                if (m_voice == null)
                {
                    SpVoice voice = new SpVoice();
                    //选用中文语音
                    ISpeechObjectTokens voices = voice.GetVoices();
                    for (int i = 0; i < voices.Count; i++)
                    {
                        // The first voice whose description contains "Chinese" is chosen; if none
                        // matches, the engine's default voice stays.
                        if (voices.Item(i).GetDescription().Contains("Chinese"))
                        {
                            voice.Voice = voices.Item(i);
                            break;
                        }
                    }
                    voice.Volume = 100;
                    m_voice = voice;
                }
                m_voice.Speak(content, SpeechVoiceSpeakFlags.SVSFlagsAsync);
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog("[Error] <TTS-Speak>,exception:" + ex.Message + ",content:" + content, "log");
            }
        }
    }
}
