// Does the Unity engine's part: loads level 21 and prints it, then sends the analytics reports.
// Usage: dotnet run --project example -- [ProductName] [ProductVersion]
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

// Level 21 loads, with its grid asset given as the inspector would.
level21 level = new level21();
level.bytesGrid = new TextAsset(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "level21.bytes")));
LevelData levelData = new LevelData();
level.InitLevelData(levelData);
Console.WriteLine(levelData.MapName + ": cash " + levelData.StartCash + ", health " + levelData.Health + ", towers " + string.Join(",", levelData.IsTowers) + ", grid " + levelData.bytesGrid.Length + " bytes");
for(int route=0; route<levelData.CountPathLevel; route++)
{
	for(int line=0; line<levelData.PathMap.GetLength(1); line++)
	{
		Vector2[] points = levelData.PathMap[route, line].points;
		Console.WriteLine("route " + route + " line " + line + ": " + points.Length + " points, (" + points[0].x + ", " + points[0].y + ") to (" + points[^1].x + ", " + points[^1].y + ")");
	}
}
for(int wave=0; wave<levelData.countWaves; wave++)
{
	List<string> sends = new List<string>();
	for(int route=0; route<levelData.CountPathLevel; route++)
	{
		float[] units = levelData.WAVES_UNITS[wave, route];
		if(units == null)
			continue;
		string send = "route " + route + " sends";
		for(int i=0; i<units.Length; i+=levelData.mountNumberPrefab)
			send += " " + units[i] + "(" + units[i + 1] + ")";
		sends.Add(send);
	}
	Console.WriteLine("wave " + wave + ": " + string.Join("; ", sends));
}

// Analytics: the inspector's fields from the command line, then Start and the coroutines.
PlayerPrefs.FilePath = "PlayerPrefs.txt";
UnityAnalyticsIntegration analytics = new UnityAnalyticsIntegration();
analytics.ProductName = args.Length > 0 ? args[0] : "";
analytics.ProductVersion = args.Length > 1 ? args[1] : "";
Console.WriteLine("Analytics for '" + analytics.ProductName + "' '" + analytics.ProductVersion + "' (PlayerPrefs in " + Path.GetFullPath(PlayerPrefs.FilePath) + "), reports in 5 and 10 s");
typeof(UnityAnalyticsIntegration).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(analytics, null);
MonoBehaviour.RunCoroutines();
Console.WriteLine("Analytics done");
