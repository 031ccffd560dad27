using System;
using System.IO;
using Xunit;

// One class: the scripts keep their choice in a static field and the program uses the console.
public class ProgramTests
{
	public ProgramTests()
	{
		// xUnit builds a new instance for each test, so each test starts with no stored choice,
		// while runs inside one test still share it.
		chooseControls.controls = null;
	}

	static string[] Run(string input)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		// Blank output lines are dropped, so the indexes count only printed text.
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void FrameRateStartsAt15UntilMeasured()
	{
		var lines = Run("fps 42.5\n");
		Assert.EndsWith(" fps=15", lines[0]);
		Assert.EndsWith(" fps=42.5", lines[1]);
	}

	[Fact]
	public void CentreOfMassHeightIsPinnedTo1()
	{
		Assert.Contains(" center=0.3,1,-0.2 ", Run("\n")[1]);
	}

	[Fact]
	public void StartDefaultsToArrowsAndKeepsTheChoice()
	{
		Assert.StartsWith("controls=arrows lean=True,True ", Run("")[0]);
		// A held touch on the menu, then one on tilt (300..400 by 200..300), picks tilt, and the
		// next run keeps it.
		Run("50 450 Stationary\n350 250 Stationary\n");
		Assert.StartsWith("controls=tilt lean=False,False ", Run("")[0]);
	}

	[Fact]
	public void MenuOpensOnlyOnATouchHeldStill()
	{
		var lines = Run("50 450 Began\n50 450 Stationary\n250 450 Stationary\n");
		Assert.Contains(" choices=False,False green=0.5,", lines[1]);
		Assert.Contains(" choices=True,True green=1,", lines[2]);
		Assert.Contains(" green=0.5,", lines[3]);
	}

	[Fact]
	public void PickingTiltThenArrows()
	{
		var lines = Run("50 450 Stationary\n350 250 Stationary\n50 450 Stationary\n250 250 Stationary\n");
		Assert.Equal("tilt enabled", lines[2]);
		Assert.StartsWith("controls=tilt lean=False,False choices=False,False ", lines[3]);
		Assert.Equal("arrows enabled", lines[5]);
		Assert.StartsWith("controls=arrows lean=True,True choices=False,False ", lines[6]);
	}
}
