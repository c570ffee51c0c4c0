using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Loads the scene once, through the start's own method: each instan keeps the first one, as in the game.
public abstract class SceneTest {

	static bool loaded;
	protected SceneTest()
	{
		if (!loaded)
		{
			Program.LoadScene ();
			loaded = true;
		}
	}
	protected static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try
		{
			action ();
		}
		finally
		{
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}
