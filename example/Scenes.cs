// The Unity editor's part: the two scenes, and a frame for each line typed.
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scenes
{
    /// <summary>
    /// Template car that Load builds before any scene exists, so the first LoadScene clears it from
    /// GameObject.scene. Tests place copies of it with Instantiate.
    /// </summary>
    public static GameObject car;

    public static void Load()
    {
        GameObject empty = new(null, 0, 0);
        car = new("Car", 0, 0, new Obstacle { speed = 4, particle = empty }, new Collider2D());
        GameObject pattern = new(null, 0, 0);
        // Three spawn points at x = -1, 0 and 1, each given the car and an empty object as
        // obstacles.
        pattern.children.AddRange(Enumerable.Range(-1, 3).Select(x => new GameObject(null, x, 0, new SpawnPoint { obstacles = [car, empty] })));
        // A list index is the build index. Each action creates that scene's objects after
        // LoadScene has cleared the old ones.
        SceneManager.scenes =
        [
            ("MainMenu", () => new GameObject(null, 0, 0, new MainMenu(), new Highscore { highscoreText = new() })),
            ("SampleScene", () =>
            {
                GameObject gameOver = new(null, 0, 0, new GameOver()) { activeSelf = false };
                Player player = new() { minDist = -1, maxDist = 1, gameOver = gameOver };
                new GameObject("Player", 0, -3, player, new Collider2D());
                ScoreManager score = new() { scoreText = new(), player = player };
                new GameObject(null, 0, -4.5f, score, new Collider2D { size = new(3, 0.1f) });
                new GameObject(null, 0, 0, new RepeatingBG { speed = 4, endX = -10, startX = 10, score = score });
                new GameObject(null, 0, 6, new Spawner { obstaclePatterns = [pattern], startTimeBetweenSpawn = 2, minTime = 1 });
            })
        ];
        SceneManager.LoadScene("MainMenu");
    }

    public static void Main()
    {
        Load();
        while (Console.ReadLine() is string line)
        {
            // Sends the line as a method name to a copy of the scene list, since a called method
            // may load a scene and clear the real list.
            GameObject.scene.ToList().ForEach(button => button.SendMessage(line));
            // Case is ignored, so typing a presses A; an unknown line leaves None.
            Enum.TryParse(line, true, out KeyCode key);
            GameObject.Frame(0.1f, key);
            Console.WriteLine(string.Join(" ", from shown in GameObject.scene where shown.tag != null
                select $"{shown.tag}({shown.transform.position.x:0.#},{shown.transform.position.y:0.#})"));
        }
    }
}
