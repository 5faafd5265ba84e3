/*
 * On start, spawns one randomly chosen obstacle prefab at this point's position.
 */
using UnityEngine;

public class SpawnPoint : MonoBehaviour
{
    public GameObject[] obstacles;
    

    void Start()
    {
        int i;

        i = Random.Range(0, obstacles.Length);

        Instantiate(obstacles[i], transform.position, Quaternion.identity);
    }
}
