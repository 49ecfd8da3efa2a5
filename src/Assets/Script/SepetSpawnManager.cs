/*
 * Places a sepetprefab copy at a random spawn point on load and on each SpawnSepet call.
 */
using UnityEngine;

public class SepetSpawnManager : MonoBehaviour
{
    public static SepetSpawnManager instance;
    
    [SerializeField] private Transform[] spawnpoints;

    [SerializeField] private GameObject sepetprefab;
    
    
    void Awake()
    {
        // Runs before instance is assigned; SpawnSepet reads only this object's fields, not
        // instance.
        SpawnSepet();
        instance = this;
    }

    public void SpawnSepet()
    {
        var i = Random.Range(0, spawnpoints.Length);
        Instantiate(sepetprefab, spawnpoints[i].position, spawnpoints[i].rotation);
    }
    
}
