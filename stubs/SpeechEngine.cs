// 替身（stand-in）：Windows 语音引擎（SAPI）在此机器上不存在。
// 这里以托管类实现 `new SpVoice()` 创建的引擎类：列出可用语音，把要朗读的文字写入程序日志，
// 并交给 Debian 的 espeak-ng 朗读。它不是 SAPI 的重写，只让程序的语音提示能运行。
using FoodBox.Function;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace SpeechLib
{
    public class SpVoiceClass : SpVoice
    {
        private static readonly SpObjectTokenClass[] m_voices =
        {
            new SpObjectTokenClass("espeak-ng - Chinese (Mandarin)", "cmn"),
            new SpObjectTokenClass("espeak-ng - English", "en")
        };

        public SpVoiceClass()
        {
            Voice = m_voices[0];
            Volume = 100;
        }

        public SpObjectToken Voice { get; set; }

        public int Volume { get; set; }

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            SpObjectTokenClass voice = (SpObjectTokenClass)Voice;
            LogHelper.AppendLog("[TTS] <" + voice.GetDescription() + ">,speak:" + Text, "log");
            // espeak-ng 的音量 0-200，SAPI 的音量 0-100
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng",
                "-v " + voice.Name + " -a " + (Volume * 2) + " \"" + Text.Replace("\"", "\\\"") + "\"");
            info.UseShellExecute = false;
            Process process = Process.Start(info);
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
            {
                process.WaitForExit();
            }
            // Returns a fixed 1, where SAPI returns the stream number of the queued text.
            return 1;
        }

        /// <summary>
        /// Both attribute filters are ignored here and the list is fixed, whereas SAPI filters the
        /// installed voices by them.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            return new SpObjectTokens(m_voices);
        }
    }

    public class SpObjectTokenClass : SpObjectToken
    {
        private string m_description;

        public SpObjectTokenClass(string description, string name)
        {
            m_description = description;
            Name = name;
        }

        /// <summary>
        /// espeak-ng 的语音名
        /// </summary>
        public string Name { get; private set; }

        public string GetDescription(int Locale = 0)
        {
            return m_description;
        }
    }

    public class SpObjectTokens : ISpeechObjectTokens
    {
        private List<SpObjectToken> m_tokens;

        public SpObjectTokens(IEnumerable<SpObjectToken> tokens)
        {
            m_tokens = new List<SpObjectToken>(tokens);
        }

        public int Count
        {
            get { return m_tokens.Count; }
        }

        public SpObjectToken Item(int Index)
        {
            return m_tokens[Index];
        }

        public IEnumerator GetEnumerator()
        {
            return m_tokens.GetEnumerator();
        }
    }
}
