// Stand-in for the game: the start-up attribute, the log, and the RimWorld namespace.
using System;

namespace Verse
{
    public class StaticConstructorOnStartupAttribute : Attribute { }

    public static class Log
    {
        public static void Message(string text) => Console.WriteLine(text);
    }
}

namespace RimWorld { }
