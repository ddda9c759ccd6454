/*
 * Runs the analytics component the way the engine would, then checks which events reach standard
 * output and which PlayerPrefs keys get set. The constructor gives each test a fresh temporary
 * PlayerPrefs file, so flags from one test never reach another. Within a single test, a second Run
 * sees the flags that the first run wrote.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class AnalyticsTests
{
	public AnalyticsTests()
	{
		// Path.GetTempFileName creates an empty file, so Load finds no lines and every key reads
		// as 0 at first.
		PlayerPrefs.FilePath = Path.GetTempFileName();
	}

	// Does what example/ does: the inspector's fields, the Start message, then the coroutines.
	static string[] Run(string version)
	{
		UnityAnalyticsIntegration analytics = new UnityAnalyticsIntegration { ProductName = "Game", ProductVersion = version };
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		// Start is not public, so it is called by reflection.
		typeof(UnityAnalyticsIntegration).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(analytics, null);
		MonoBehaviour.RunCoroutines();
		Console.SetOut(console);
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void FirstRunReportsDeviceAndProductOnce()
	{
		Assert.Equal(new[]
		{
			"Analytics event Device: deviceModel=" + SystemInfo.deviceModel + ", deviceName=" + SystemInfo.deviceName
				+ ", graphicsDeviceName=" + SystemInfo.graphicsDeviceName + ", graphicsDeviceVendor=" + SystemInfo.graphicsDeviceVendor
				+ ", graphicsDeviceVersion=" + SystemInfo.graphicsDeviceVersion + ", operatingSystem=" + SystemInfo.operatingSystem,
			"Analytics event Product: Name=Game, Version=1.0",
		}, Run("1.0"));
		Assert.Equal(1, PlayerPrefs.GetInt("DZO_SI_CHECK1"));
		Assert.Equal(1, PlayerPrefs.GetInt("DZO_PI_CHECK11.0"));

		Assert.Empty(Run("1.0"));
	}

	[Fact]
	public void NewVersionReportsProductButNotDevice()
	{
		PlayerPrefs.SetInt("DZO_SI_CHECK1", 1);
		PlayerPrefs.SetInt("DZO_PI_CHECK11.0", 1);

		Assert.Equal(new[] { "Analytics event Product: Name=Game, Version=1.1" }, Run("1.1"));
	}
}
