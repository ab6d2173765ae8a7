/*
 * Echoes every process argument to the external console as Normal UDP messages, including index 0,
 * which holds the executable path.
 */
using System;

namespace GameHelper
{
	public static class CommandLine
	{
		public static void process()
		{
			var cmdArgs = Environment.GetCommandLineArgs();

			for (int i = 0, l = cmdArgs.Length; i < l; ++i)
			{
				ExternalConsole.sendUDPMessage("Argument " + i + ": " + cmdArgs[i], ExternalConsole.MessageType.Normal);
				ExternalConsole.sendUDPMessage("splitting arguments", ExternalConsole.MessageType.Normal);
			}
		}
	}
}
