/*
 * Counts points behind a static instance; each scoreup adds one and rewrites skortext.
 */
using TMPro;
using UnityEngine;

public class ScoreManager : MonoBehaviour
{
    
    public static ScoreManager instance;
    /// <summary>
    /// Starts at 0, and skortext is first written when the score reaches 1.
    /// </summary>
    private int score;
    [SerializeField] private TMP_Text skortext;

    private void Awake()
    {
        instance = this;
    }

    public void scoreup()
    {
        score++;
        skortext.SetText("Skor : "+score.ToString());
    }
}
