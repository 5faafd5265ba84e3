/*
 * Restarts the current scene when R is pressed, and loads the scene named MainMenu on request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOver : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.R)) 
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        }
    }
    public void MainMenu()
    {
        SceneManager.LoadScene("MainMenu");
    }
}
