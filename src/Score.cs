/*
 * Adds points to a running total and writes it to scoreText.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text scoreText;
    private int score;

    public void addScore(int points)
    {
        score += points;
        scoreText.text = score.ToString();
    }
}
