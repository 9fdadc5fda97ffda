using System;

/// <summary>
/// The start: does the engine's part for one scene and prints what the game does.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Console.WriteLine("ProjectZ example");
	}
}
