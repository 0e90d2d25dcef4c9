// Stand-in for Android (not rendering): what the host stand-in (stubs/AndroidHost) reads from the stand-in.
// Hand-overs to the system (intents, speech, sound, vibration) are recorded here instead of done.
using System.Collections.Generic;

namespace Android
{
    public static class StandIn
    {
        static readonly List<string> _handOvers = new List<string>();

        /// <summary>Screen size the stand-in display reports.</summary>
        public static int ScreenWidth = 1280, ScreenHeight = 800;

        /// <summary>Records a hand-over to Android itself.</summary>
        public static void Record(string what)
        {
            lock (_handOvers)
                _handOvers.Add(what);
        }

        /// <summary>Takes the hand-overs recorded since the last call.</summary>
        public static List<string> TakeHandOvers()
        {
            lock (_handOvers)
            {
                var l = new List<string>(_handOvers);
                _handOvers.Clear();
                return l;
            }
        }
    }
}
