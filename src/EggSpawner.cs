using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EggSpawner : MonoBehaviour
{
    public GameObject egg;
    // Start is called once before the first execution of Update after the MonoBehavior is created
    void Start()
    {
        StartCoroutine(SpawnEggs());
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    IEnumerator SpawnEggs()
    {
        while (true)
        {
            // The wait comes before the first spawn, so the first egg appears two seconds after
            // Start.
            yield return new WaitForSeconds(2f);
            // Eggs spawn at height 6.5 with x anywhere from -8 to 8.
            Vector3 egg_position = new Vector3(Random.Range(-8f, 8f), 6.5f, 0f);
            Instantiate(egg, egg_position, Quaternion.identity);
        }
    }
}
