/*
 * Holds the fixed setup of one map and writes it into a LevelData instance: start cash and health,
 * per-unit money and health multipliers, tower counts, wave definitions, a 30-by-5 wave mask and
 * five groups of point arrays. InitLevelData is the only public method and drives everything. It
 * first runs InitData, which rebuilds every table into fresh arrays. It then copies the scalars,
 * fills the path table through fillPath and ends with SetTheWavesPath and InitPathPoints. Some
 * arrays are copied element by element and others are handed over by reference, so levelData keeps
 * sharing those with this component. bytesGrid must be assigned from outside this code, for
 * example in the Unity inspector.
 */
using UnityEngine;

public class level21 : MonoBehaviour
{
	/// <summary>
	/// This sizes both coefficient arrays and bounds the copy loop in InitLevelData. Unit numbers 0
	/// to 24 are the valid indexes.
	/// </summary>
	private const int MAX_COUNT_UNITS = 25;
	/// <summary>
	/// Sizes IsTowers, so InitData may only write tower indexes 0 to 5.
	/// </summary>
	private const int MAX_COUNT_TOWERS = 6;
	/// <summary>
	/// Second dimension of levelData.PathMap; it matches the four arrays (Path1 to Path4) passed to
	/// each fillPath call.
	/// </summary>
	private const int MAX_ALTERNATIVE_PATH = 4; // кол-во альтернативных путей у юнита

	// common info
	public const int gameGlobalTimeMax = 100000;
	/// <summary>
	/// Copied unchanged into levelData.StartCash; nothing in this class scales it.
	/// </summary>
	private const int StartCash = 8032;
	private const int Health = 20;

	// ачивки и лидеры
	private const string Achievement_ID_EASY = "";
	private const string Achievement_ID_MEDIUM = "";
	private const string Achievement_ID_HARD = "";
	private const string Leaderboards_ID_EASY = "";
	private const string Leaderboards_ID_MEDIUM = "";
	private const string Leaderboards_ID_HARD = "";
	// map
	public const string MapName = "Level 21";
	/// <summary>
	/// Drives three sizes at once: the length of arrayWaves, the first dimension of PathMap and the
	/// second dimension of THE_WAVES_PATH. InitData writes indexes up to 4 in both arrayWaves and
	/// THE_WAVES_PATH, so lowering this value makes those writes throw IndexOutOfRangeException.
	/// </summary>
	public const int CountPathLevel = 5;
	/// <summary>
	/// Dereferenced without a null check in InitLevelData, so leaving it unassigned makes that call
	/// throw NullReferenceException before any path is filled.
	/// </summary>
	public UnityEngine.TextAsset bytesGrid;
	// units
	public float[] MONEY_UNIT_COEFFICIENT;

	/// <summary>
	/// Built in InitData and then given to levelData by reference, not copied, so both objects
	/// point at the same array afterwards.
	/// </summary>
	public float[] DIFFICULTY_UNIT_HEALTH_COEFFICIENT;
	// Game
	public int[] IsTowers;
	// THE WAVES
	public const int countWaves = 30;
	/// <summary>
	/// Passed on to levelData unchanged; nothing in this class reads it.
	/// </summary>
	private const int mountNumberPrefab = 2; // количестов элементов c одним значением prefab someThing1,someThing2(2)where someThing2 его величина
	/// <summary>
	/// Indexed [wave, column], with wave 0 to countWaves-1 and column 0 to CountPathLevel-1. It
	/// stays private and reaches levelData only through SetTheWavesPath.
	/// </summary>
	private int[,] THE_WAVES_PATH; // условия 1 и 0 генерация указанного юнита в конкретной волне
	/// <summary>
	/// One LevelData.THE_WAVES entry for each index 0 to CountPathLevel-1, each with its own
	/// coefficients and WAVES strings.
	/// </summary>
	public LevelData.THE_WAVES[] arrayWaves;
	
    /// <summary>
    /// The numbers come in pairs. Example: iPoints0Path1 has 20 numbers, giving 10 pairs from (-50,
    /// 274) to (1070, 338). iPoints0Path4 has only 18, so the four variants of one group need not
    /// match in length; each array needs an even count. Every array ends with a pair whose first
    /// value is 1070. Group 0 starts with first value -50, groups 1 and 2 start with second value
    /// -50, and groups 3 and 4 start with second value 820.
    /// </summary>
    public int [] iPoints0Path1 = {-50, 274, 10, 274, 116, 277, 274, 306, 396, 351, 545, 379, 702, 385, 865, 359, 1014, 338, 1070, 338};
    public int [] iPoints0Path2 = {-50, 300, 12, 300, 119, 306, 277, 337, 392, 383, 554, 413, 704, 414, 875, 397, 1018, 392, 1070, 392};
    public int [] iPoints0Path3 = {-50, 242, 17, 242, 126, 249, 275, 281, 407, 329, 553, 354, 709, 364, 859, 343, 1013, 319, 1070, 319};
    public int [] iPoints0Path4 = {-50, 245, 22, 245, 185, 280, 354, 346, 475, 397, 608, 412, 826, 392, 1013, 364, 1070, 364};
    public int [] iPoints1Path1 = {44, -50, 44, 8, 59, 65, 119, 120, 197, 148, 274, 154, 354, 148, 442, 113, 542, 97, 632, 106, 709, 139, 762, 200, 798, 331, 797, 431, 829, 550, 898, 613, 976, 646, 1019, 659, 1070, 659};
    public int [] iPoints1Path2 = {30, -50, 30, 8, 50, 73, 113, 130, 199, 157, 274, 163, 359, 158, 446, 122, 542, 109, 628, 117, 706, 149, 756, 207, 789, 331, 790, 436, 825, 558, 896, 626, 975, 657, 1016, 673, 1070, 673};
    public int [] iPoints1Path3 = {22, -50, 22, 8, 43, 78, 113, 139, 200, 164, 275, 171, 361, 166, 451, 129, 543, 117, 627, 126, 703, 159, 751, 211, 776, 327, 780, 431, 806, 546, 887, 629, 972, 664, 1019, 682, 1070, 682};
    public int [] iPoints1Path4 = {40, -50, 40, 8, 54, 64, 112, 133, 199, 163, 276, 173, 359, 158, 451, 124, 541, 107, 633, 111, 707, 144, 761, 202, 797, 331, 796, 433, 808, 544, 887, 624, 971, 654, 1019, 667, 1070, 667};
    public int [] iPoints2Path1 = {45, -50, 45, 8, 64, 77, 128, 126, 184, 163, 227, 224, 263, 299, 278, 393, 308, 488, 368, 569, 476, 625, 566, 635, 658, 621, 740, 557, 769, 426, 779, 307, 815, 218, 869, 157, 940, 128, 988, 128, 1018, 131, 1070, 131};
    public int [] iPoints2Path2 = {34, -50, 34, 9, 58, 82, 126, 136, 179, 174, 221, 230, 252, 306, 270, 395, 301, 493, 364, 576, 477, 634, 569, 644, 662, 630, 747, 561, 781, 430, 789, 313, 822, 225, 875, 167, 942, 138, 1018, 138, 1070, 138};
    public int [] iPoints2Path3 = {25, -50, 25, 11, 54, 89, 124, 143, 177, 180, 214, 237, 246, 313, 258, 396, 290, 498, 358, 585, 477, 643, 568, 652, 665, 639, 754, 568, 792, 430, 799, 317, 828, 230, 880, 174, 943, 146, 1018, 143, 1070, 143};
    public int [] iPoints2Path4 = {44, -50, 44, 10, 56, 80, 129, 131, 184, 170, 225, 225, 251, 310, 258, 395, 300, 491, 369, 571, 477, 625, 567, 637, 661, 631, 753, 572, 792, 432, 793, 311, 823, 222, 870, 163, 940, 131, 1014, 130, 1070, 130};
    public int [] iPoints3Path1 = {27, 820, 27, 757, 41, 670, 93, 619, 168, 587, 223, 571, 258, 521, 269, 450, 251, 361, 266, 256, 319, 173, 417, 118, 503, 98, 593, 100, 678, 118, 762, 132, 865, 118, 947, 118, 1018, 129, 1070, 129};
    public int [] iPoints3Path2 = {38, 820, 38, 756, 53, 674, 96, 628, 169, 599, 228, 577, 265, 524, 280, 447, 261, 362, 275, 260, 325, 181, 419, 126, 504, 108, 590, 111, 676, 127, 762, 142, 869, 128, 946, 130, 1015, 140, 1070, 140};
    public int [] iPoints3Path3 = {47, 820, 47, 758, 60, 677, 101, 638, 172, 608, 233, 584, 273, 528, 288, 448, 272, 365, 284, 265, 333, 186, 420, 136, 506, 116, 589, 122, 674, 135, 764, 151, 869, 137, 946, 141, 1019, 151, 1070, 151};
    public int [] iPoints3Path4 = {29, 820, 29, 754, 58, 675, 99, 630, 176, 593, 245, 554, 295, 473, 274, 385, 275, 265, 326, 178, 417, 123, 509, 106, 592, 115, 678, 139, 764, 149, 873, 130, 946, 128, 1015, 135, 1070, 135};
    public int [] iPoints4Path1 = {26, 820, 26, 759, 43, 673, 114, 613, 188, 586, 301, 583, 406, 596, 516, 630, 621, 629, 713, 588, 758, 507, 770, 399, 785, 290, 815, 214, 873, 155, 941, 124, 1021, 126, 1070, 126};
    public int [] iPoints4Path2 = {36, 820, 36, 760, 50, 678, 119, 622, 191, 597, 301, 592, 405, 606, 515, 639, 623, 638, 720, 595, 768, 512, 780, 401, 796, 298, 823, 222, 880, 165, 945, 135, 1017, 138, 1070, 138};
    public int [] iPoints4Path3 = {49, 820, 49, 760, 59, 682, 124, 627, 192, 606, 300, 603, 405, 616, 514, 648, 624, 647, 727, 603, 777, 518, 793, 404, 806, 304, 831, 228, 888, 173, 950, 146, 1018, 149, 1070, 149};
    public int [] iPoints4Path4 = {30, 820, 30, 760, 54, 678, 117, 614, 189, 598, 303, 605, 403, 615, 511, 649, 625, 650, 721, 601, 770, 514, 780, 400, 788, 292, 820, 220, 879, 167, 947, 136, 1017, 139, 1070, 139};



	/// <summary>
	/// Builds all level tables into fresh arrays. It is called at the top of InitLevelData, so
	/// every call rebuilds them from scratch. A new array starts at all zeros, so any index left
	/// unwritten reads as 0.
	/// </summary>
	private void InitData()
	{
		// Every index 0 to 24 is written below, partly interleaved, so no unit is left with a zero
		// money multiplier.
		MONEY_UNIT_COEFFICIENT = new float[MAX_COUNT_UNITS];
		// Indexes 18 to 24 repeat the values of 2 to 8 in both coefficient tables. A change to one
		// of a pair should be mirrored in its partner.
		MONEY_UNIT_COEFFICIENT[0] = 1f; // Quick
		MONEY_UNIT_COEFFICIENT[1] = 1f; // Quick
		MONEY_UNIT_COEFFICIENT[2] = 2f; // Armored
		MONEY_UNIT_COEFFICIENT[18] = 2f; // Armored
		MONEY_UNIT_COEFFICIENT[3] = 1.5f; // Invisible (Hard to Kill)
		MONEY_UNIT_COEFFICIENT[19] = 1.5f; // Invisible (Hard to Kill)
		MONEY_UNIT_COEFFICIENT[4] = 1.5f; // Invincible
		MONEY_UNIT_COEFFICIENT[20] = 1.5f; // Invincible
		MONEY_UNIT_COEFFICIENT[5] = 2.5f; // Like Armored (Hard to Kill)
		MONEY_UNIT_COEFFICIENT[21] = 2.5f; // Like Armored (Hard to Kill)
		MONEY_UNIT_COEFFICIENT[6] = 2.5f; // Petrified
		MONEY_UNIT_COEFFICIENT[22] = 2.5f; // Petrified
		MONEY_UNIT_COEFFICIENT[7] = 2.5f; // Light Armored (Hard to Kill)
		MONEY_UNIT_COEFFICIENT[23] = 2.5f; // Light Armored (Hard to Kill)
		
		MONEY_UNIT_COEFFICIENT[8] = 2f; // Small Splendid: 2
		MONEY_UNIT_COEFFICIENT[24] = 2f; // Small Splendid (Hard to Kill): 2
		MONEY_UNIT_COEFFICIENT[9] = 2f; // Color: 2
		MONEY_UNIT_COEFFICIENT[10] = 2f; // Color (Hard to kill): 2
		MONEY_UNIT_COEFFICIENT[11] = 2f; // Teleported: 2
		MONEY_UNIT_COEFFICIENT[12] = 2f; // Bonus 1 (скорость): 2
		MONEY_UNIT_COEFFICIENT[13] = 2f; // Bonus 2 (скорость и невидимость): 2
		MONEY_UNIT_COEFFICIENT[14] = 2f; // Bonus 3 (скорость и невидимость): 2
		MONEY_UNIT_COEFFICIENT[15] = 2f; // Bonus 4 (скорость и неуязвимость): 2
		MONEY_UNIT_COEFFICIENT[16] = 2f; // Big (Soldier): 2
		MONEY_UNIT_COEFFICIENT[17] = 2f; // Small Friends (Small): 2

		DIFFICULTY_UNIT_HEALTH_COEFFICIENT = new float[MAX_COUNT_UNITS];
		// Unlike the money table, indexes 0 and 1 differ here (1 and 1.2), and index 10 is 1 while
		// 9 is 1.35. The 2 to 8 / 18 to 24 pairing is still kept.
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[0] = 1f; // Quick
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[1] = 1.2f; // Quick (Hard to kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[2] = 1.5f; // Armored
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[18] = 1.5f; // Armored (Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[3] = 2.1f; // Invisible
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[19] = 2.1f; // Invisible(Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[4] = 2.4f; // Invincible
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[20] = 2.4f; // Invincible (Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[5] = 2.4f; // Like Armored
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[21] = 2.4f; // Like Armored (Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[6] = 2.2f; // Petrified
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[22] = 2.2f; // Petrified(Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[7] = 2.05f; // Light Armored
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[23] = 2.05f; // Light Armored (Hard to Kill)
		
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[8] = 1.65f; // Small Splendid
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[24] = 1.65f; // Small Splendid (Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[9] = 1.35f; // Color
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[10] = 1f; // Color (Hard to Kill)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[11] = 1.5f; // Hard to Kill
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[12] = 2f; // Bonus 1
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[13] = 2f; // Bonus 2
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[14] = 2f; // Bonus 3
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[15] = 3f; // Bonus 4
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[16] = 3f; // Big (Soldier)
		DIFFICULTY_UNIT_HEALTH_COEFFICIENT[17] = 1f; // Small Friends (Small)
			  
		// All six tower types get the value 4; indexes must stay below MAX_COUNT_TOWERS.
		IsTowers = new int [MAX_COUNT_TOWERS]; // Количество башен для каждого типа
		IsTowers[0] = 4; 
		IsTowers[1] = 4; 
		IsTowers[2] = 4; 
		IsTowers[3] = 4; 
		IsTowers[4] = 4; 
		IsTowers[5] = 4; 
		// THE WAVES
		arrayWaves = new LevelData.THE_WAVES[CountPathLevel];
		{
			arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT = 1.5f;
			arrayWaves[0].DIFFICULTY_COUNT_COEFFICIENT_POW = 1.8f;
			arrayWaves[0].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2;
			arrayWaves[0].START_COUNT = 13;
			arrayWaves[0].START_INTERVAL = 20;
			// Entry 0 has 8 wave strings; entries 1 and 2 have 15, and entries 3 and 4 have 10.
			// The lengths are independent of countWaves.
			arrayWaves[0].WAVES = new string[8];
			// Each string is a comma list of unit numbers, some followed by a value in
			// parentheses, such as "1,2(2)" or "4(1.5)". Every unit number in these tables stays
			// within 0 to 24, the range of the coefficient arrays, and new entries should keep to
			// it.
			arrayWaves[0].WAVES[0] = "11";
			arrayWaves[0].WAVES[1] = "11";
			arrayWaves[0].WAVES[2] = "11";
			arrayWaves[0].WAVES[3] = "12";
			arrayWaves[0].WAVES[4] = "12";
			arrayWaves[0].WAVES[5] = "12";
			arrayWaves[0].WAVES[6] = "13,14";
			arrayWaves[0].WAVES[7] = "14,15";
		}

		// THE_WAVES_LOGIC
		// lvl 1
		{
			arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT = 2.0f;
			arrayWaves[1].DIFFICULTY_COUNT_COEFFICIENT_POW = 3;
			arrayWaves[1].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2;
			arrayWaves[1].START_COUNT = 20;
			arrayWaves[1].START_INTERVAL = 20;
			arrayWaves[1].WAVES = new string[15];
			arrayWaves[1].WAVES[0] = "1,2(2)";
			arrayWaves[1].WAVES[1] = "1(2),2";
			arrayWaves[1].WAVES[2] = "3,2";
			arrayWaves[1].WAVES[3] = "19,4(1)";
			arrayWaves[1].WAVES[4] = "3,20,5";
			arrayWaves[1].WAVES[5] = "4";
			arrayWaves[1].WAVES[6] = "19,21,6";
			arrayWaves[1].WAVES[7] = "5";
			arrayWaves[1].WAVES[8] = "7";
			arrayWaves[1].WAVES[9] = "23,8";
			arrayWaves[1].WAVES[10] = "8";
			arrayWaves[1].WAVES[11] = "24,9";
			arrayWaves[1].WAVES[12] = "9,8,7";
			arrayWaves[1].WAVES[13] = "24,10";
			arrayWaves[1].WAVES[14] = "10";
		}

		// lvl 2
		{
			arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT = 2.0f;
			arrayWaves[2].DIFFICULTY_COUNT_COEFFICIENT_POW = 3;
			arrayWaves[2].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2;
			arrayWaves[2].START_COUNT = 22;
			arrayWaves[2].START_INTERVAL = 15;
			arrayWaves[2].WAVES = new string[15];
			arrayWaves[2].WAVES[0] = "3(2),2(2)";
			arrayWaves[2].WAVES[1] = "19";
			arrayWaves[2].WAVES[2] = "20";
			arrayWaves[2].WAVES[3] = "4(1.5)";
			arrayWaves[2].WAVES[4] = "5";
			arrayWaves[2].WAVES[5] = "20,21";
			// Unlike the other strings, this one has spaces after the commas, and it names unit 5
			// twice.
			arrayWaves[2].WAVES[6] = "5, 20, 21, 4, 5";
			arrayWaves[2].WAVES[7] = "5,22";
			arrayWaves[2].WAVES[8] = "6";
			arrayWaves[2].WAVES[9] = "7";
			arrayWaves[2].WAVES[10] = "23,8";
			arrayWaves[2].WAVES[11] = "8";
			arrayWaves[2].WAVES[12] = "24,9";
			arrayWaves[2].WAVES[13] = "9,10";
			// Five separate mentions of unit 17, each with the value 0.01.
			arrayWaves[2].WAVES[14] = "17(0.01),17(0.01),17(0.01),17(0.01),17(0.01)";
		}

		// lvl 3
		{
			arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT = 2.0f;
			arrayWaves[3].DIFFICULTY_COUNT_COEFFICIENT_POW = 3;
			arrayWaves[3].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2;
			// Entries 3 and 4 start from a count of 60, against 13 to 22 for entries 0 to 2.
			arrayWaves[3].START_COUNT = 60;
			arrayWaves[3].START_INTERVAL = 15;
			arrayWaves[3].WAVES = new string[10];
			arrayWaves[3].WAVES[0] = "3";
			arrayWaves[3].WAVES[1] = "19,4"; 
			arrayWaves[3].WAVES[2] = "20,5"; 
			arrayWaves[3].WAVES[3] = "5";
			arrayWaves[3].WAVES[4] = "21,22"; 
			arrayWaves[3].WAVES[5] = "6";
			arrayWaves[3].WAVES[6] = "23"; 
			arrayWaves[3].WAVES[7] = "7,24";
			arrayWaves[3].WAVES[8] = "8,9"; 
			arrayWaves[3].WAVES[9] = "17(0.01),17(0.01)"; // 17 - Small Friends (Small)
		}

		// lvl 4
		{
			arrayWaves[4].DIFFICULTY_COUNT_COEFFICIENT = 2.0f;
			arrayWaves[4].DIFFICULTY_COUNT_COEFFICIENT_POW = 3;
			arrayWaves[4].DIFFICULTY_INTERVAL_COEFFICIENT_POW = 2;
			arrayWaves[4].START_COUNT = 60;
			arrayWaves[4].START_INTERVAL = 15;
			arrayWaves[4].WAVES = new string[10];
			arrayWaves[4].WAVES[0] = "3";
			arrayWaves[4].WAVES[1] = "19,20"; 
			arrayWaves[4].WAVES[2] = "20,5";
			arrayWaves[4].WAVES[3] = "21"; 
			arrayWaves[4].WAVES[4] = "5,6";
			arrayWaves[4].WAVES[5] = "22"; 
			arrayWaves[4].WAVES[6] = "7";
			arrayWaves[4].WAVES[7] = "23,8";
			arrayWaves[4].WAVES[8] = "24,9";
			arrayWaves[4].WAVES[9] = "10";
		}

		// Filled column by column below. Column 1 is 1 on every even wave and column 2 on every
		// odd wave, so each wave has at least one column set. Example: wave 8 has columns 0, 1 and
		// 3 set and columns 2 and 4 clear.
		THE_WAVES_PATH = new int[countWaves, CountPathLevel];
		// Column 0 is set only on waves 4, 8, 12, 16, 18, 22, 26 and 28.
		THE_WAVES_PATH[0, 0] = 0;
		THE_WAVES_PATH[1, 0] = 0;
		THE_WAVES_PATH[2, 0] = 0;
		THE_WAVES_PATH[3, 0] = 0;
		THE_WAVES_PATH[4, 0] = 1;
		THE_WAVES_PATH[5, 0] = 0;
		THE_WAVES_PATH[6, 0] = 0;
		THE_WAVES_PATH[7, 0] = 0;
		THE_WAVES_PATH[8, 0] = 1;
		THE_WAVES_PATH[9, 0] = 0;
		THE_WAVES_PATH[10, 0] = 0;
		THE_WAVES_PATH[11, 0] = 0;
		THE_WAVES_PATH[12, 0] = 1;
		THE_WAVES_PATH[13, 0] = 0;
		THE_WAVES_PATH[14, 0] = 0;
		THE_WAVES_PATH[15, 0] = 0;
		THE_WAVES_PATH[16, 0] = 1;
		THE_WAVES_PATH[17, 0] = 0; 
		THE_WAVES_PATH[18, 0] = 1; 
		THE_WAVES_PATH[19, 0] = 0; 
		THE_WAVES_PATH[20, 0] = 0; 
		THE_WAVES_PATH[21, 0] = 0; 
		THE_WAVES_PATH[22, 0] = 1; 
		THE_WAVES_PATH[23, 0] = 0; 
		THE_WAVES_PATH[24, 0] = 0; 
		THE_WAVES_PATH[25, 0] = 0; 
		THE_WAVES_PATH[26, 0] = 1; 
		THE_WAVES_PATH[27, 0] = 0; 
		THE_WAVES_PATH[28, 0] = 1; 
		THE_WAVES_PATH[29, 0] = 0; 
		
		THE_WAVES_PATH[0, 1] = 1;
		THE_WAVES_PATH[1, 1] = 0;
		THE_WAVES_PATH[2, 1] = 1;
		THE_WAVES_PATH[3, 1] = 0;
		THE_WAVES_PATH[4, 1] = 1;
		THE_WAVES_PATH[5, 1] = 0;
		THE_WAVES_PATH[6, 1] = 1;
		THE_WAVES_PATH[7, 1] = 0;
		THE_WAVES_PATH[8, 1] = 1;
		THE_WAVES_PATH[9, 1] = 0;
		THE_WAVES_PATH[10, 1] = 1;
		THE_WAVES_PATH[11, 1] = 0;
		THE_WAVES_PATH[12, 1] = 1;
		THE_WAVES_PATH[13, 1] = 0;
		THE_WAVES_PATH[14, 1] = 1;
		THE_WAVES_PATH[15, 1] = 0;
		THE_WAVES_PATH[16, 1] = 1;
		THE_WAVES_PATH[17, 1] = 0;
		THE_WAVES_PATH[18, 1] = 1;
		THE_WAVES_PATH[19, 1] = 0;
		THE_WAVES_PATH[20, 1] = 1;
		THE_WAVES_PATH[21, 1] = 0;
		THE_WAVES_PATH[22, 1] = 1;
		THE_WAVES_PATH[23, 1] = 0;
		THE_WAVES_PATH[24, 1] = 1;
		THE_WAVES_PATH[25, 1] = 0;
		THE_WAVES_PATH[26, 1] = 1;
		THE_WAVES_PATH[27, 1] = 0;
		THE_WAVES_PATH[28, 1] = 1;
		THE_WAVES_PATH[29, 1] = 0;

		THE_WAVES_PATH[0, 2] = 0;
		THE_WAVES_PATH[1, 2] = 1;
		THE_WAVES_PATH[2, 2] = 0;
		THE_WAVES_PATH[3, 2] = 1;
		THE_WAVES_PATH[4, 2] = 0;
		THE_WAVES_PATH[5, 2] = 1;
		THE_WAVES_PATH[6, 2] = 0;
		THE_WAVES_PATH[7, 2] = 1;
		THE_WAVES_PATH[8, 2] = 0;
		THE_WAVES_PATH[9, 2] = 1;
		THE_WAVES_PATH[10, 2] = 0;
		THE_WAVES_PATH[11, 2] = 1;
		THE_WAVES_PATH[12, 2] = 0;
		THE_WAVES_PATH[13, 2] = 1;
		THE_WAVES_PATH[14, 2] = 0;
		THE_WAVES_PATH[15, 2] = 1;
		THE_WAVES_PATH[16, 2] = 0;
		THE_WAVES_PATH[17, 2] = 1;
		THE_WAVES_PATH[18, 2] = 0;
		THE_WAVES_PATH[19, 2] = 1;
		THE_WAVES_PATH[20, 2] = 0;
		THE_WAVES_PATH[21, 2] = 1;
		THE_WAVES_PATH[22, 2] = 0;
		THE_WAVES_PATH[23, 2] = 1;
		THE_WAVES_PATH[24, 2] = 0;
		THE_WAVES_PATH[25, 2] = 1;
		THE_WAVES_PATH[26, 2] = 0;
		THE_WAVES_PATH[27, 2] = 1;
		THE_WAVES_PATH[28, 2] = 0;
		THE_WAVES_PATH[29, 2] = 1;

		// Column 3 is set exactly on waves where wave % 3 == 2, that is 2, 5, 8 and on up to 29.
		THE_WAVES_PATH[0, 3] = 0;
		THE_WAVES_PATH[1, 3] = 0;
		THE_WAVES_PATH[2, 3] = 1;
		THE_WAVES_PATH[3, 3] = 0;
		THE_WAVES_PATH[4, 3] = 0;
		THE_WAVES_PATH[5, 3] = 1;
		THE_WAVES_PATH[6, 3] = 0;
		THE_WAVES_PATH[7, 3] = 0;
		THE_WAVES_PATH[8, 3] = 1;
		THE_WAVES_PATH[9, 3] = 0;
		THE_WAVES_PATH[10, 3] = 0;
		THE_WAVES_PATH[11, 3] = 1;
		THE_WAVES_PATH[12, 3] = 0;
		THE_WAVES_PATH[13, 3] = 0;
		THE_WAVES_PATH[14, 3] = 1;
		THE_WAVES_PATH[15, 3] = 0;
		THE_WAVES_PATH[16, 3] = 0;
		THE_WAVES_PATH[17, 3] = 1;
		THE_WAVES_PATH[18, 3] = 0;
		THE_WAVES_PATH[19, 3] = 0;
		THE_WAVES_PATH[20, 3] = 1;
		THE_WAVES_PATH[21, 3] = 0;
		THE_WAVES_PATH[22, 3] = 0;
		THE_WAVES_PATH[23, 3] = 1;
		THE_WAVES_PATH[24, 3] = 0;
		THE_WAVES_PATH[25, 3] = 0;
		THE_WAVES_PATH[26, 3] = 1;
		THE_WAVES_PATH[27, 3] = 0;
		THE_WAVES_PATH[28, 3] = 0;
		THE_WAVES_PATH[29, 3] = 1;

		// Column 4 is set on waves 3, 5, 7, 11, 15, 17, 19, 21, 23 and 27.
		THE_WAVES_PATH[0, 4] = 0;
		THE_WAVES_PATH[1, 4] = 0;
		THE_WAVES_PATH[2, 4] = 0;
		THE_WAVES_PATH[3, 4] = 1;
		THE_WAVES_PATH[4, 4] = 0;
		THE_WAVES_PATH[5, 4] = 1;
		THE_WAVES_PATH[6, 4] = 0;
		THE_WAVES_PATH[7, 4] = 1;
		THE_WAVES_PATH[8, 4] = 0;
		THE_WAVES_PATH[9, 4] = 0;
		THE_WAVES_PATH[10, 4] = 0;
		THE_WAVES_PATH[11, 4] = 1;
		THE_WAVES_PATH[12, 4] = 0;
		THE_WAVES_PATH[13, 4] = 0;
		THE_WAVES_PATH[14, 4] = 0;
		THE_WAVES_PATH[15, 4] = 1;
		THE_WAVES_PATH[16, 4] = 0;
		THE_WAVES_PATH[17, 4] = 1;
		THE_WAVES_PATH[18, 4] = 0;
		THE_WAVES_PATH[19, 4] = 1;
		THE_WAVES_PATH[20, 4] = 0;
		THE_WAVES_PATH[21, 4] = 1;
		THE_WAVES_PATH[22, 4] = 0;
		THE_WAVES_PATH[23, 4] = 1;
		THE_WAVES_PATH[24, 4] = 0;
		THE_WAVES_PATH[25, 4] = 0;
		THE_WAVES_PATH[26, 4] = 0;
		THE_WAVES_PATH[27, 4] = 1;
		THE_WAVES_PATH[28, 4] = 0;
		THE_WAVES_PATH[29, 4] = 0;
	}

	/// <summary>
	/// Entry point that moves this level into levelData, which must be non-null. InitData has to
	/// run first because the copies below read the arrays it creates. The two calls at the end run
	/// after every field has been assigned.
	/// </summary>
	public void InitLevelData(LevelData levelData)
	{
		InitData();
		// Requires levelData.MONEY_UNIT_COEFFICIENT to exist already with at least 25 elements.
		// Values are copied, so later changes to this component's array do not reach levelData.
		for(int i=0; i<MAX_COUNT_UNITS; i++)
		{
			levelData.MONEY_UNIT_COEFFICIENT[i] = MONEY_UNIT_COEFFICIENT[i];
		}
		levelData.gameGlobalTimeMax = gameGlobalTimeMax;
		levelData.StartCash = StartCash;
		levelData.Health = Health;
		// The achievement and leaderboard identifiers are copied as they are, with no check on
		// their content.
		levelData.Achievement_ID_EASY = Achievement_ID_EASY;
		levelData.Achievement_ID_MEDIUM = Achievement_ID_MEDIUM;
		levelData.Achievement_ID_HARD = Achievement_ID_HARD;
		levelData.Leaderboards_ID_EASY = Leaderboards_ID_EASY;
		levelData.Leaderboards_ID_HARD	 = Leaderboards_ID_HARD;
		levelData.Leaderboards_ID_MEDIUM = Leaderboards_ID_MEDIUM;
		levelData.MapName	= MapName;
		levelData.CountPathLevel	= CountPathLevel;
		// A new 5-by-4 table replaces any previous one, so paths from an earlier call do not
		// survive. A group whose fillPath call is skipped keeps default elements in its row.
		levelData.PathMap	= new LevelData.PATH_POINTS[CountPathLevel, MAX_ALTERNATIVE_PATH];
		// Copies the raw bytes of the assigned text asset into levelData.
		levelData.bytesGrid = bytesGrid.bytes;
		// Points0
		if (iPoints0Path1 != null && iPoints0Path1.Length != 0)
			levelData.fillPath(0, iPoints0Path1, iPoints0Path2, iPoints0Path3, iPoints0Path4);
		// Points 1
		if (iPoints1Path1 != null && iPoints1Path1.Length != 0)
			levelData.fillPath(1, iPoints1Path1, iPoints1Path2, iPoints1Path3, iPoints1Path4);
		// Points 2
		if (iPoints2Path1 != null && iPoints2Path1.Length != 0)
			levelData.fillPath(2, iPoints2Path1, iPoints2Path2, iPoints2Path3, iPoints2Path4);
		// Points3
		if (iPoints3Path1 != null && iPoints3Path1.Length != 0)
			levelData.fillPath(3, iPoints3Path1, iPoints3Path2, iPoints3Path3, iPoints3Path4);
		// Points4
		if (iPoints4Path1 != null && iPoints4Path1.Length != 0)
			levelData.fillPath(4, iPoints4Path1, iPoints4Path2, iPoints4Path3, iPoints4Path4);
		// Assigned by reference rather than copied, unlike the money multipliers.
		levelData.DIFFICULTY_UNIT_HEALTH_COEFFICIENT = DIFFICULTY_UNIT_HEALTH_COEFFICIENT;

		levelData.IsTowers = IsTowers;
		levelData.arrayWaves = arrayWaves;
		levelData.countWaves = countWaves;
		levelData.mountNumberPrefab = mountNumberPrefab;
		// Hands over the private wave mask; this is the only way it leaves the class.
		levelData.SetTheWavesPath(THE_WAVES_PATH);
		// Runs last, after PathMap has been filled and arrayWaves stored, and receives the same
		// arrayWaves array assigned just above.
		levelData.InitPathPoints(arrayWaves);
	}
}
