using System;
using System.IO;
using Xunit;

// Runs the player with commands, as a user does, and hands back what it printed.
[CollectionDefinition("player", DisableParallelization = true)]
public class PlayerRun {
	public static string Run(params string[] commands) {
		return Output(() => {
			Player.Scenes.Start();
			foreach (string command in commands) {
				// A command that returns false stops the ones after it.
				if (!Player.Program.Run(command.Split(' '))) break;
			}
		});
	}

	// What the run printed.
	public static string Output(Action run) {
		TextWriter old = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			run();
		} finally {
			// Console.Out is restored even when the run throws.
			Console.SetOut(old);
		}
		return output.ToString();
	}
}
