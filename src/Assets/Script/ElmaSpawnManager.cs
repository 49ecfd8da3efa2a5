/*
 * Pressing E spawns an appleprefab copy at a random spawn point's position and rotation.
 */
using UnityEngine;
using Random = UnityEngine.Random;

public class ElmaSpawnManager : MonoBehaviour
{
    [SerializeField] private Transform[] spawnpoints;

    [SerializeField] private GameObject appleprefab;


    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.E))
        {
            SpawnApple();
        }
        
        
    }

    private void SpawnApple()
    {
        // Integer Random.Range excludes its max, so with three points i is 0, 1 or 2.
        var i = Random.Range(0, spawnpoints.Length);
        Instantiate(appleprefab, spawnpoints[i].position, spawnpoints[i].rotation);
    }
    
}
