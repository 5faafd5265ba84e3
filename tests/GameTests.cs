/*
 * xUnit checks that run the example game and then inspect the shared static scene. Play resets the
 * stored highscore, loads the scenes, calls PlayGame on the menu's MainMenu component and places
 * Car copies at x = 0 at the given heights. Frames then advances that many half-second frames,
 * passing the same key each time. Get returns the first component of a type in scene order.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Throws when no such component is in the scene.
    /// </summary>
    static T Get<T>() => GameObject.scene.SelectMany(gameObject => gameObject.components).OfType<T>().First();

    static void Frames(int count, KeyCode key = KeyCode.None) => Enumerable.Range(0, count).ToList().ForEach(frame => GameObject.Frame(0.5f, key));

    static void Play(params float[] cars)
    {
        PlayerPrefs.SetInt("highscore", 0);
        Scenes.Load();
        Get<MainMenu>().PlayGame();
        cars.ToList().ForEach(y => MonoBehaviour.Instantiate(Scenes.car, new(0, y), Quaternion.identity));
    }

    [Fact]
    public void SteeringAndRoad()
    {
        Play();
        Get<ScoreManager>().score = 50;
        Frames(3, KeyCode.A);
        Assert.Equal(-1, Get<Player>().transform.position.x);
        Frames(4, KeyCode.D);
        Assert.Equal(1, Get<Player>().transform.position.x);
        Assert.Equal(1, Get<RepeatingBG>().transform.position.y);
    }

    [Fact]
    public void Traffic()
    {
        Play(0);
        Frames(7);
        Assert.Equal(12, GameObject.scene.Count);
        Frames(4);
        Assert.Equal(16, GameObject.scene.Count);
        Assert.Equal(1.9f, Get<Spawner>().startTimeBetweenSpawn, 3);
    }

    [Fact]
    public void ScoreCrashAndGameOver()
    {
        Play(-2.5f, 1, 5);
        Frames(5);
        Assert.Equal(1, Get<ScoreManager>().score);
        Assert.Equal(6, GameObject.scene.Count);
        Frames(1, KeyCode.R);
        Assert.Equal(0, Get<ScoreManager>().score);
        Get<GameOver>().MainMenu();
        Frames(1);
        Assert.Equal("HIGHSCORE: 1", Get<Highscore>().highscoreText.text);
    }
}
