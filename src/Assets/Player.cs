/*
 * Steps the player one unit left or right per A or D press and snaps it to that target each frame;
 * at zero health it shows the game-over object and destroys itself.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public int health = 1;
    private Vector2 targetPos;
    public float maxDist;
    public float minDist;
    public GameObject gameOver;

    void Start()
    {
        targetPos = transform.position;
    }
    
    void Update()
    {
        // The position is applied before input is read, so a new target takes effect on the next
        // frame.
        transform.position = targetPos;

        if(health <= 0)
        {
            gameOver.SetActive(true);
            Destroy(gameObject);
        }

        // Bounds are tested on the current x, so a step can end up to one unit past minDist or
        // maxDist.
        if(Input.GetKeyDown(KeyCode.A) && transform.position.x > minDist)
        {
            targetPos = new Vector2(transform.position.x - 1, transform.position.y);
        }

        else if(Input.GetKeyDown(KeyCode.D) && transform.position.x < maxDist)
        {
            targetPos = new Vector2(transform.position.x + 1, transform.position.y);
        }
        
    }
}
