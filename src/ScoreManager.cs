using UnityEngine;

/// <summary>
/// Holds the level's score, which UiManager shows as the final score.
/// </summary>
public class ScoreManager : MonoBehaviour {
    public static int score;
}
