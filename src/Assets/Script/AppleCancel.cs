/*
 * An Apple-tagged object entering this trigger costs one health and is destroyed.
 */
using UnityEngine;

public class AppleCancel : MonoBehaviour
{

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Apple"))
        {
            HealthManager.instance.healthdecrease();
            Destroy(other.gameObject);
        }
    }
}
