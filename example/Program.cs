// The start: reads one command a line from standard input until its end or the game's exit.
using System;

public static class Program
{
	public static void Main()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Host host = new Host();
		Console.Write(host.Run("frames 1"));
		string line;
		while (!host.Quit && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			Console.Write(host.Run(line));
		}
	}
}
