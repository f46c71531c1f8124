using UnityEngine;

public class Egg : MonoBehaviour
{
    public float speed = 2f;
    bool iscollided;

    // Start is called once before the first execution of Update after the MonoBehavior is created
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.down * speed * Time.deltaTime);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // The iscollided flag stops one egg from scoring and costing a life when it touches both
        // the basket and the ground.
        if (other.gameObject.tag == "Player" && !iscollided)
        {
            iscollided = true;
            Destroy(gameObject);
            // Destroy only takes effect at the end of the frame, so the call still runs after it.
            UIManager.instance.updateScore();
        }

        if (other.gameObject.tag == "ground" && !iscollided)
        {
            iscollided = true;
            Destroy(gameObject);
            UIManager.instance.updateLife();
        }
    }
}
