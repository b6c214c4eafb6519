// Stand-in for System.Speech (Windows-only: Mono has none, and the NuGet package works on Windows only),
// with just what src/ calls. What it hears is text, one utterance a line: "<audio level> <words>".
// The default microphone is the file named by MICROPHONE_FILE (see the README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using stubs;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
    }

    public class PromptBuilder
    {
    }
}

namespace System.Speech.AudioFormat
{
    public enum EncodingFormat
    {
        Pcm
    }

    public class SpeechAudioFormatInfo
    {
        public SpeechAudioFormatInfo(EncodingFormat encodingFormat, int samplesPerSecond, int bitsPerSample, int channelCount,
                                     int averageBytesPerSecond, int blockAlign, byte[] formatSpecificData)
        {
        }
    }
}

namespace System.Speech.Recognition
{
    using System.Speech.AudioFormat;

    public enum RecognizeMode
    {
        Multiple
    }

    public class Choices
    {
        internal readonly List<string> phrases = new List<string>();

        public void Add(params string[] phrases)
        {
            this.phrases.AddRange(phrases);
        }
    }

    public class GrammarBuilder
    {
        internal readonly Choices choices;

        public GrammarBuilder(Choices alternateChoices)
        {
            choices = alternateChoices;
        }
    }

    public class Grammar
    {
        internal readonly GrammarBuilder builder;

        public Grammar(GrammarBuilder builder)
        {
            this.builder = builder;
        }
    }

    public class RecognitionResult
    {
        internal RecognitionResult(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        internal SpeechRecognizedEventArgs(RecognitionResult result)
        {
            Result = result;
        }

        public RecognitionResult Result { get; private set; }
    }

    public class AudioLevelUpdatedEventArgs : EventArgs
    {
        internal AudioLevelUpdatedEventArgs(int audioLevel)
        {
            AudioLevel = audioLevel;
        }

        public int AudioLevel { get; private set; }
    }

    public class SpeechRecognitionEngine
    {
        readonly List<Grammar> grammars = new List<Grammar>();
        Stream input;
        volatile bool listening;

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
        public event EventHandler<AudioLevelUpdatedEventArgs> AudioLevelUpdated;

        /// <summary>
        /// Does nothing in this stub, while the real engine pauses and raises
        /// RecognizerUpdateReached.
        /// </summary>
        public void RequestRecognizerUpdate()
        {
        }

        public void LoadGrammar(Grammar grammar)
        {
            grammars.Add(grammar);
        }

        public void SetInputToDefaultAudioDevice()
        {
            string microphone = Environment.GetEnvironmentVariable("MICROPHONE_FILE");
            if (microphone == null)
                throw new InvalidOperationException("No audio input device is available.");
            input = new TailStream(microphone, line => line);
        }

        /// <summary>
        /// The format is ignored and the stream is read as text lines, while the real engine
        /// decodes audio in that format.
        /// </summary>
        public void SetInputToAudioStream(Stream audioSource, SpeechAudioFormatInfo audioFormat)
        {
            input = audioSource;
        }

        /// <summary>
        /// Starts even with no grammar loaded, where the real engine throws
        /// InvalidOperationException. The mode is ignored, and it keeps listening as Multiple does.
        /// </summary>
        public void RecognizeAsync(RecognizeMode mode)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            StreamReader reader = new StreamReader(input);
            listening = true;
            new Thread(() =>
            {
                string line;
                while (listening && (line = reader.ReadLine()) != null)
                    Hear(line, context);
            }) { IsBackground = true }.Start();
        }

        public void RecognizeAsyncStop()
        {
            listening = false;
            TailStream microphone = input as TailStream;
            if (microphone != null)
                microphone.Stop();
        }

        /// <summary>
        /// A phrase counts only when it matches the line's words exactly, ignoring case, unlike the
        /// real engine's acoustic matching.
        /// </summary>
        void Hear(string line, SynchronizationContext context)
        {
            string[] parts = line.Split(new[] { ' ' }, 2);
            AudioLevelUpdatedEventArgs level = new AudioLevelUpdatedEventArgs(int.Parse(parts[0]));
            TailStream.Raise(context, () => AudioLevelUpdated?.Invoke(this, level));
            string words = parts.Length > 1 ? parts[1].Trim() : "";
            foreach (Grammar grammar in grammars)
                foreach (string phrase in grammar.builder.choices.phrases)
                    if (string.Equals(phrase, words, StringComparison.OrdinalIgnoreCase))
                    {
                        SpeechRecognizedEventArgs recognized = new SpeechRecognizedEventArgs(new RecognitionResult(phrase));
                        TailStream.Raise(context, () => SpeechRecognized?.Invoke(this, recognized));
                        return;
                    }
        }
    }
}
