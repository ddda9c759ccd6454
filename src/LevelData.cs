using System.Globalization;
using UnityEngine;

/// <summary>
/// Holds one level's data, as a level component such as level21 sets it in InitLevelData.
/// </summary>
public class LevelData
{
	private const int MAX_COUNT_UNITS = 25;

	public struct THE_WAVES
	{
		public float DIFFICULTY_COUNT_COEFFICIENT;
		public float DIFFICULTY_COUNT_COEFFICIENT_POW;
		public float DIFFICULTY_INTERVAL_COEFFICIENT_POW;
		public int START_COUNT;
		public int START_INTERVAL;
		public string[] WAVES;
	}

	/// <summary>
	/// One line of a route, as its points in order.
	/// </summary>
	public struct PATH_POINTS
	{
		public Vector2[] points;
	}

	// units
	public float[] MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
	public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
	// Game
	public int[] IsTowers;
	// common info
	public int gameGlobalTimeMax;
	public int StartCash;
	public int Health;
	public string Achievement_ID_EASY;
	public string Achievement_ID_MEDIUM;
	public string Achievement_ID_HARD;
	public string Leaderboards_ID_EASY;
	public string Leaderboards_ID_MEDIUM;
	public string Leaderboards_ID_HARD;
	// map
	public string MapName;
	public int CountPathLevel;
	public PATH_POINTS[,] PathMap;
	public byte[] bytesGrid;
	// THE WAVES
	public THE_WAVES[] arrayWaves;
	public int countWaves;
	public int mountNumberPrefab;
	private int[,] THE_WAVES_PATH;
	/// <summary>
	/// For each wave and route, the units that the route sends in that wave: mountNumberPrefab
	/// numbers an entry, the unit and then its value. Null where the route sends nothing.
	/// </summary>
	public float[,][] WAVES_UNITS;

	public void fillPath(int route, int[] path1, int[] path2, int[] path3, int[] path4)
	{
		PathMap[route, 0].points = ToPoints(path1);
		PathMap[route, 1].points = ToPoints(path2);
		PathMap[route, 2].points = ToPoints(path3);
		PathMap[route, 3].points = ToPoints(path4);
	}

	private static Vector2[] ToPoints(int[] path)
	{
		Vector2[] points = new Vector2[path.Length / 2];
		for(int i=0; i<points.Length; i++)
		{
			points[i] = new Vector2(path[2 * i], path[2 * i + 1]);
		}
		return points;
	}

	public void SetTheWavesPath(int[,] theWavesPath)
	{
		THE_WAVES_PATH = theWavesPath;
	}

	/// <summary>
	/// The k-th wave that THE_WAVES_PATH marks for a route takes that route's k-th wave string.
	/// </summary>
	public void InitPathPoints(THE_WAVES[] waves)
	{
		WAVES_UNITS = new float[countWaves, CountPathLevel][];
		for(int route=0; route<CountPathLevel; route++)
		{
			int k = 0;
			for(int wave=0; wave<countWaves; wave++)
			{
				if(THE_WAVES_PATH[wave, route] == 1)
					WAVES_UNITS[wave, route] = ReadUnits(waves[route].WAVES[k++]);
			}
		}
	}

	// "1,2(2)": unit numbers separated by commas, each with its value in parentheses, 1 if none.
	private float[] ReadUnits(string wave)
	{
		string[] entries = wave.Split(',');
		float[] units = new float[entries.Length * mountNumberPrefab];
		for(int i=0; i<entries.Length; i++)
		{
			string[] parts = entries[i].Split('(', ')');
			units[i * mountNumberPrefab] = float.Parse(parts[0], CultureInfo.InvariantCulture);
			units[i * mountNumberPrefab + 1] = parts.Length > 1 ? float.Parse(parts[1], CultureInfo.InvariantCulture) : 1;
		}
		return units;
	}
}
