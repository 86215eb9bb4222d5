/*
 * Finds which game distribution is installed from a steam_appid.txt file in the current working
 * directory, then builds the game's folder paths under local app data and Documents from it. Each
 * property or field that calls GetDist reads the file again when the class is initialized.
 */
using System;
using System.IO;

namespace DayZUninstaller
{
    internal static class Global
    {
        internal enum Distribution
        {
            RetailMain = 221100,
            RetailExp = 1024020,
            Int = 0
        }

        internal static Distribution GetDist()
        {
            string appIdPath = Path.Combine(Directory.GetCurrentDirectory(), "steam_appid.txt");
            if (!File.Exists(appIdPath))
            {
                return Distribution.Int;
            }

            // Trim drops surrounding whitespace and line breaks, so text such as "221100" followed
            // by a newline still parses to 221100.
            string appIdText = File.ReadAllText(appIdPath).Trim();
            int appId = 0;
            // If parsing fails, appId stays 0 and falls through to the default case.
            int.TryParse(appIdText, out appId);

            switch(appId)
            {
                case (int)Distribution.RetailMain:
                    return Distribution.RetailMain;

                case (int)Distribution.RetailExp:
                    return Distribution.RetailExp;

                // Any id not listed, including 0, maps to RetailMain, so Int is returned only when
                // the file is missing.
                default:
                    return Distribution.RetailMain;
            }
        }

        internal static string GameDir { get; } = GetDist() == Distribution.RetailMain ? "DayZ" : "DayZ Exp";
        internal static Distribution GameDist { get; } = GetDist();

        /// <summary>
        /// Static initializers run in the order they are written, so GameDir is already set when
        /// this line reads it.
        /// </summary>
        internal static string AppDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), GameDir);
        internal static string UserDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), GameDir);
        internal static string UserDataDirOthers = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), GetDist() == Distribution.RetailMain ? "DayZ Other Profiles" : "DayZ Other Profiles Exp");
    }
}
