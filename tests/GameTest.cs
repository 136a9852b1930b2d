using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with nothing saved and plays the example's scenes through its commands.
public abstract class GameTest
{
	static GameTest()
	{
		Scenes.Register();
	}

	protected GameTest()
	{
		Engine.Reset();
	}

	// Runs the commands as the example reads them and gives back what it printed; an exception in a
	// script fails the test.
	protected static string Run(params string[] commands)
	{
		var output = new StringWriter();
		var errors = new StringWriter();
		Console.SetOut(output);
		Console.SetError(errors);
		foreach (var command in commands)
			Program.Run(command);
		Assert.DoesNotContain("Exception", errors.ToString());
		return output.ToString();
	}
}
