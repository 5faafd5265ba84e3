/*
 * Spawns a random obstacle pattern whenever a countdown runs out, and shortens later intervals by
 * 0.05 per spawn while above minTime.
 */
using UnityEngine;

public class Spawner : MonoBehaviour
{
    public GameObject[] obstaclePatterns;

    public float startTimeBetweenSpawn;
    public float minTime;

    private float timeBetweenSpawn = 2.5f;
    private float timeDecrease = 0.05f;


    void Update()
    {
        if (timeBetweenSpawn <= 0)
        {
            int randomObstacles = Random.Range(0, obstaclePatterns.Length);
            Instantiate(obstaclePatterns[randomObstacles], transform.position, Quaternion.identity);
            // The first wait is fixed at 2.5 seconds; later waits use startTimeBetweenSpawn, e.g.
            // 2.0, then 1.95, then 1.90.
            timeBetweenSpawn = startTimeBetweenSpawn;

            if (startTimeBetweenSpawn > minTime)
            {
                startTimeBetweenSpawn -= timeDecrease; 
            }
        }

        else 
        {
            timeBetweenSpawn -= Time.deltaTime;
        }

    }
}
