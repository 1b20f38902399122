/*
 * Runs Program.Main with scripted console input and a chosen ADMOB_LOAD_SECONDS value, then checks
 * the printed lines. These are the active children's names after each frame, the AdMob stub's
 * message and "quit".
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class, as the runs share the console and static state.
public class JobTests
{
	const string Shown = "AdMob: interstitial shown";

	static string[] Run(string loadSeconds, params string[] lines)
	{
		Environment.SetEnvironmentVariable("ADMOB_LOAD_SECONDS", loadSeconds);
		var output = new StringWriter();
		Console.SetIn(new StringReader(string.Concat(lines.Select(l => l + "\n"))));
		Console.SetOut(output);
		Program.Main();
		// Output ends with a newline, so the split leaves a trailing empty element, which the
		// Escape test expects.
		return output.ToString().Split('\n');
	}

	[Fact]
	public void GuideStepsThroughTheImages()
	{
		var output = Run("99", new[] { "PlayGame", "PrePart" }.Concat(Enumerable.Repeat("NextPart", 20)).Append("PrePart").ToArray());
		// PrePart on imge0 changes nothing, so the second line repeats the first.
		Assert.Equal(new[] { "imge0 next", "imge0 next", "imge1 next pre" }, output[..3]);
		Assert.Equal(new[] { "imge18 next pre", "imge19 pre", "imge19 pre", "imge18 next pre" }, output[19..23]);
	}

	[Fact]
	public void EscapeStepsBackThenQuits()
	{
		Assert.Equal(new[] { "imge0 next", "imge1 next pre", "imge0 next", "imge0 next", "quit", "" },
			Run("99", "PlayGame", "NextPart", "Escape", "Escape", "NextPart"));
		Assert.Equal(new[] { "main", "quit", "" }, Run("99", "Escape", "PlayGame"));
	}

	[Fact]
	public void AdmobAdShowsOnlyAnAdLoadedWithinEightSeconds()
	{
		// The array holds only nulls, and each becomes an empty line that just plays a frame.
		Assert.Single(Run("3", new string[12]), Shown);
		Assert.DoesNotContain(Shown, Run("10", new string[30]));
	}

	[Fact]
	public void AdmobWaitShowsOnceWhenAskedAndReady()
	{
		var output = Run("20", new[] { "ShowAdd" }.Concat(new string[25]).Append("ShowAdd").ToArray());
		// Each frame prints one listing line, so index 20 means the ad was shown during the 21st
		// frame, when Time.time is 21.
		Assert.Equal(20, Array.IndexOf(output, Shown));
		Assert.Single(output, Shown);
	}
}
