/*
 * Catching an Apple-tagged object destroys it and this object, scores a point and spawns a new
 * sepetprefab copy.
 */
using UnityEngine;

public class AppleCollect : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Apple"))
        {
            Destroy(other.gameObject);
            Destroy(gameObject);
            ScoreManager.instance.scoreup();
            SepetSpawnManager.instance.SpawnSepet();
        }
    }
}
