/*
 * A component whose score, achievement and cloud-save methods have empty bodies, while isConnected
 * returns false and LoadCloud returns an empty string.
 */
using UnityEngine;

public class Steamworks:MonoBehaviour {
public void DM_SubmitScore(int levelNumber, int levelDiff, int score, int scoreTime, int health) {}
public void DM_UnlockAchivements(int levelNumber, int levelDiff) {}
public bool isConnected() { return false;}
public void SaveCloud(int i, string sData) { }
public string LoadCloud(int i) { return ""; }
}
