/*
 * Scrolls a background downward, wrapping it back to y = startX once it reaches endX, and speeds
 * it up as the score grows.
 */
using UnityEngine;

public class RepeatingBG : MonoBehaviour
{
    public float speed;
    public float endX;
    public float startX;
    public ScoreManager score;
    public bool ok = true;

    void Update()
    {
        transform.Translate(Vector2.down * speed * Time.deltaTime);
        // The ok flag makes speed rise by 2 only once per nonzero multiple of 50, re-arming when
        // the score moves past it.
        if(score.score % 50 == 0 && score.score != 0 && ok){
            ok = false;
            speed += 2;}
            
        if(score.score % 50 != 0)
        {
            ok = true;
        }

        if(transform.position.y <= endX)
        {
            Vector2 offset = new Vector2(transform.position.x, startX);
            transform.position = offset;
        }
    }
}
