// Plays the engine's part: loads the scene, runs the frames, lands the apples.
using System;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;

/// <summary>
/// Static so Main and the tests read the results after each frame.
/// </summary>
public static class Game
{
    public static TMP_Text skortext, cantext;
    public static camera_movements camera;
    public static AppleCancel ground;

    public static void Load()
    {
        // Built before Clear: each GameObject constructor joins the scene, so Clear keeps them
        // only as templates, away from Send and the apple search.
        var apple = new GameObject(new Collider()) { tag = "Apple" };
        var sepet = new GameObject(new AppleCollect());
        GameObject.scene.Clear();
        camera = Add(new camera_movements(), "speed", 10f);
        ground = Add(new AppleCancel());
        Add(new ScoreManager(), "skortext", skortext = new TMP_Text { text = "Skor : 0" });
        Add(new HealthManager(), "cantext", cantext = new TMP_Text { text = "Can : 3" });
        Add(new ElmaSpawnManager(), "spawnpoints", Points(10), "appleprefab", apple);
        Add(new SepetSpawnManager(), "spawnpoints", Points(0), "sepetprefab", sepet);
        // Sent after every Add, so all fields are set before any Awake runs.
        Send("Awake");
    }

    public static void Frame(string keys)
    {
        // Each apple goes to a basket at exactly its x, else to the ground; this runs before
        // Update, so apples made in this frame land in the next one.
        foreach (var apple in GameObject.scene.FindAll(o => o.tag == "Apple"))
        {
            (GameObject.scene.Find(o => o.component is AppleCollect && o.transform.position.x == apple.transform.position.x) ?? ground.gameObject)
                .SendMessage("OnTriggerEnter", apple.component);
        }
        Input.keys = keys;
        Send("Update");
    }

    public static void Main()
    {
        Load();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Frame(line);
            Console.WriteLine($"{camera.transform.position} {skortext.text} {cantext.text}");
        }
    }

    static T Add<T>(T component, params object[] fields) where T : Component
    {
        // Fields come as name, value pairs naming non-public instance fields of T.
        for (var i = 0; i < fields.Length; i += 2)
        {
            typeof(T).GetField((string)fields[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, fields[i + 1]);
        }
        new GameObject(component);
        return component;
    }

    /// <summary>
    /// ToList copies the scene so messages that add or remove objects don't disturb the loop.
    /// </summary>
    static void Send(string methodName) => GameObject.scene.ToList().ForEach(o => o.SendMessage(methodName));

    static Transform[] Points(float y) => new[] { -2f, 0f, 2f }.Select(x => new Transform { position = new Vector3(x, y, 0) }).ToArray();
}
