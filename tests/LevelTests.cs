/*
 * Checks that level21 fills a LevelData with its cash, health, grid, route lines and per-wave
 * units, and that InitPathPoints gives wave strings only to marked waves. Load hands the level a
 * three-byte grid so that bytesGrid can be compared directly.
 */
using UnityEngine;
using Xunit;

public class LevelTests
{
	static LevelData Load(level21 level)
	{
		level.bytesGrid = new TextAsset(new byte[] { 7, 0, 3 });
		LevelData levelData = new LevelData();
		level.InitLevelData(levelData);
		return levelData;
	}

	[Fact]
	public void Level21Loads()
	{
		LevelData levelData = Load(new level21());

		Assert.Equal(8032, levelData.StartCash);
		Assert.Equal(20, levelData.Health);
		Assert.Equal("Level 21", levelData.MapName);
		Assert.Equal(new[] { 4, 4, 4, 4, 4, 4 }, levelData.IsTowers);
		Assert.Equal(new byte[] { 7, 0, 3 }, levelData.bytesGrid);
		Vector2[] line = levelData.PathMap[0, 0].points;
		Assert.Equal(10, line.Length);
		Assert.Equal(new Vector2(-50, 274), line[0]);
		Assert.Equal(new Vector2(1070, 338), line[9]);
		Assert.Equal(9, levelData.PathMap[0, 3].points.Length);
		// Entries are unit then value, so this is unit 1 with value 1 and unit 2 with value 2.
		Assert.Equal(new float[] { 1, 1, 2, 2 }, levelData.WAVES_UNITS[0, 1]);
		Assert.Equal(new float[] { 11, 1 }, levelData.WAVES_UNITS[4, 0]);
		Assert.Null(levelData.WAVES_UNITS[0, 0]);
		Assert.Equal(new float[] { 17, 0.01f, 17, 0.01f, 17, 0.01f, 17, 0.01f, 17, 0.01f }, levelData.WAVES_UNITS[29, 2]);
		// Every unit that a wave sends has its money and health coefficients.
		foreach(float[] units in levelData.WAVES_UNITS)
		{
			for(int i=0; units != null && i<units.Length; i+=levelData.mountNumberPrefab)
			{
				// units[i] is used as an index, so a unit past the end of either coefficient array
				// fails here.
				Assert.True(levelData.MONEY_UNIT_COEFFICIENT[(int)units[i]] > 0);
				Assert.True(levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT[(int)units[i]] > 0);
			}
		}
	}

	[Fact]
	public void WaveStringsAreReadAndJoinedToMarkedWavesOnly()
	{
		LevelData levelData = new LevelData { countWaves = 3, CountPathLevel = 2, mountNumberPrefab = 2 };
		// Rows are waves and columns are routes. Route 0 is marked in waves 1 and 2, so it takes
		// "3, 4(1.5)" and then "5". Route 1 is marked in waves 0 and 2, so it takes "7(2)" and
		// then "8".
		levelData.SetTheWavesPath(new int[,] { { 0, 1 }, { 1, 0 }, { 1, 1 } });
		levelData.InitPathPoints(new[]
		{
			new LevelData.THE_WAVES { WAVES = new[] { "3, 4(1.5)", "5" } },
			new LevelData.THE_WAVES { WAVES = new[] { "7(2)", "8" } },
		});

		Assert.Null(levelData.WAVES_UNITS[0, 0]);
		Assert.Equal(new float[] { 3, 1, 4, 1.5f }, levelData.WAVES_UNITS[1, 0]);
		Assert.Equal(new float[] { 5, 1 }, levelData.WAVES_UNITS[2, 0]);
		Assert.Equal(new float[] { 7, 2 }, levelData.WAVES_UNITS[0, 1]);
		Assert.Null(levelData.WAVES_UNITS[1, 1]);
		Assert.Equal(new float[] { 8, 1 }, levelData.WAVES_UNITS[2, 1]);
	}

	[Fact]
	public void RouteWithoutPointsIsSkipped()
	{
		level21 level = new level21();
		// With this array empty, the test expects all four lines of route 2 to stay null while
		// route 3 still loads.
		level.iPoints2Path1 = new int[0];
		LevelData levelData = Load(level);

		for(int line=0; line<4; line++)
			Assert.Null(levelData.PathMap[2, line].points);
		Assert.Equal(20, levelData.PathMap[3, 0].points.Length);
	}
}
