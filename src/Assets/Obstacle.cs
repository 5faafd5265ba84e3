/*
 * Moves an obstacle down each frame and destroys it below y = -6; when it touches the Player, it
 * spawns a particle and subtracts damage from the player's health.
 */
using UnityEngine;

public class Obstacle : MonoBehaviour
{
    public float speed;
    public int damage = 1;
    public Spawner spawner;
    public GameObject particle;

    void Update()
    {
        transform.Translate(Vector2.down * speed * Time.deltaTime);

        if (transform.position.y < -6f)
        {
            Debug.Log("Out of sight");
            Destroy(gameObject);
        }
    }

    private void OnTriggerEnter2D(Collider2D collider)
    {
        if(collider.CompareTag("Player"))
        {
            Instantiate(particle, transform.position, Quaternion.identity);
            // Assumes the collider tagged Player carries a Player component.
            collider.GetComponent<Player>().health -= damage;
            Debug.Log("You died!");
            Destroy(gameObject);
        }
    }
}
