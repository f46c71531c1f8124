using UnityEngine;

public class Basket : MonoBehaviour
{
    public float speed = 4f;

    // Start is called once before the first execution of Update after the MonoBehavior is created
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        MovePlayer();
    }

    public void MovePlayer()
    {
        float x = Input.GetAxisRaw("Horizontal");
        transform.Translate(new Vector2(x, 0) * speed * Time.deltaTime);
        // Clamping after the move keeps the basket inside ±10.53 on x even on frames where the
        // translate would push it past the edge.
        transform.position = new Vector2(Mathf.Clamp(transform.position.x, -10.53f, 10.53f), transform.position.y);
    }
}
