/*
 * Checks Debuger by capturing Console output in a StringWriter: level prefixes, close flags that
 * silence only their own level, and file mode writing timestamped lines.
 */
using System;
using System.IO;
using Xunit;

public class DebugerTests
{
	StringWriter console = new StringWriter();

	public DebugerTests()
	{
		Console.SetOut(console);
		// Debuger's flags are static, so each new test instance resets them before it runs.
		Debuger.s_log_close = Debuger.s_logwarning_close = Debuger.s_logerror_close = false;
		Debuger.s_log_console = true;
	}

	void LogAll()
	{
		Debuger.Log("a");
		Debuger.LogWarning("b");
		Debuger.LogError("c");
	}

	[Fact]
	public void LevelsReachConsole()
	{
		LogAll();
		Debuger.Log(null);
		Assert.Equal("a\nWarning: b\nError: c\n\n", console.ToString());
	}

	[Fact]
	public void CloseFlagsSilenceOwnLevel()
	{
		Debuger.s_log_close = true;
		LogAll();
		Debuger.s_logwarning_close = true;
		LogAll();
		Debuger.s_logerror_close = true;
		LogAll();
		// Warning prints only in the first round, and error in the first two.
		Assert.Equal("Warning: b\nError: c\nError: c\n", console.ToString());
	}

	[Fact]
	public void FileModeAppendsTimedLines()
	{
		File.Delete("console.log");
		Debuger.s_log_console = false;
		LogAll();
		Debuger.Log(null);
		Assert.Empty(console.ToString());
		Assert.Matches(@"^\[[\d.]+\]  a\n\[[\d.]+\]  b\n\[[\d.]+\]  c\n\[[\d.]+\]  \n$", File.ReadAllText("console.log"));
	}
}
