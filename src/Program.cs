/*
 * Prints one labelled line each for the distribution and for the game, app data, user data and
 * other-profile folders that Global reports.
 */
using System;

namespace DayZUninstaller
{
    internal static class Program
    {
        internal static void Main()
        {
            Console.WriteLine("Distribution: " + Global.GameDist);
            Console.WriteLine("Game: " + Global.GameDir);
            Console.WriteLine("App data: " + Global.AppDataDir);
            Console.WriteLine("User data: " + Global.UserDataDir);
            Console.WriteLine("Other profiles: " + Global.UserDataDirOthers);
        }
    }
}
