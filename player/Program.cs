// The start of the game without Unity: boots the engine stand-in on scene 0 (Script_Main) and reads
// typed commands from standard input until "quit" or until the game calls Application.Quit.
using System;
using System.IO;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string persistent = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "truckgame");
            bool steam = true;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length) persistent = args[++i];
                else if (args[i] == "--no-steam") steam = false;
                else
                {
                    Console.Error.WriteLine("usage: Player [--data PERSISTENT_DATA_FOLDER] [--no-steam]");
                    return 2;
                }
            }
            GamePlayer.Boot(persistent);
            // --no-steam: the Steam client is not running.
            SteamManager.Initialized = steam;
            Console.WriteLine("Started. Commands: click NAME [right], enter NAME, key KEYCODE, hold KEYCODE, release KEYCODE, "
                + "action NAME, axis NAME VALUE, type TEXT, mouse X Y, frames N, wait SECONDS, show, quit");
            string line;
            while (!GamePlayer.Ended && (line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
                string answer = GamePlayer.Run(line);
                if (answer.Length > 0) Console.WriteLine(answer);
            }
            GamePlayer.End();
            return 0;
        }
    }
}
