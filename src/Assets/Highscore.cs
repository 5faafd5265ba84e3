/*
 * Each frame, displays the saved highscore, or the field's value when none is stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscore : MonoBehaviour
{
    public int highscore;
    public Text highscoreText;

    void Update()
    {
        highscore = PlayerPrefs.GetInt("highscore", highscore);
        highscoreText.text = "HIGHSCORE: " + highscore.ToString();
    }
}
