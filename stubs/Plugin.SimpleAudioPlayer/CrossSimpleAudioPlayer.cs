// Stands in for Plugin.SimpleAudioPlayer's CrossSimpleAudioPlayer and ISimpleAudioPlayer. The speaker is a
// device: Play writes "play <name>" to the console and keeps the name in Played, in the order played.
using System;
using System.Collections.Generic;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer
    {
        bool Load(string fileName);

        void Play();

        bool IsPlaying { get; }
    }

    public static class CrossSimpleAudioPlayer
    {
        static readonly Lazy<ISimpleAudioPlayer> Player = new Lazy<ISimpleAudioPlayer>(() => new ConsoleAudioPlayer());

        public static ISimpleAudioPlayer Current => Player.Value;

        /// <summary>The names played so far.</summary>
        public static List<string> Played { get; } = new List<string>();

        class ConsoleAudioPlayer : ISimpleAudioPlayer
        {
            string loaded;

            public bool Load(string fileName)
            {
                loaded = fileName;
                return true;
            }

            public void Play()
            {
                lock (Played) Played.Add(loaded);
                Console.WriteLine("play " + loaded);
            }

            // A sound has played to its end when Play returns.
            public bool IsPlaying => false;
        }
    }
}
