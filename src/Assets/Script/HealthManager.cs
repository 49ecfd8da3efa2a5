/*
 * Keeps a health count reachable through the static instance and writes it to cantext on each
 * decrease.
 */
using TMPro;
using UnityEngine;

public class HealthManager : MonoBehaviour
{
    public static HealthManager instance;
    [SerializeField] public int health=3;
    [SerializeField] private TMP_Text cantext;
    
    private void Awake()
    {
        instance = this;
    }

    public void healthdecrease()
    {
        // From the default 3, health goes to 2, then 1, then stays at 1 and only the text changes.
        if (health>1)
        {
            health--;
            cantext.SetText("Can : "+health.ToString());
        }
        else
        {
            cantext.SetText("Yandın");
        }
    }
}
