/*
 * Counts cars entering its trigger while the player lives, shows the score, and saves it as
 * highscore once health is gone.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public int score;
    public Text scoreText;
    public Player player;

    void Update()
    {
        scoreText.text = "SCORE: " + score.ToString();

        // GetInt returns 0 when no highscore key is stored yet.
        if(score > PlayerPrefs.GetInt("highscore") && player.health <= 0){
            PlayerPrefs.SetInt("highscore", score);
        }

    }
    private void OnTriggerEnter2D(Collider2D collider)
    {
        if(collider.CompareTag("Car") && player.health > 0){
            score++;
        }
    }
}
