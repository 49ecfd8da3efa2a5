// Plays the game as Main does.
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test starts from a freshly loaded scene.
    /// </summary>
    public GameTests() => Game.Load();

    static GameObject Sepet => Assert.Single(GameObject.scene.FindAll(o => o.component is AppleCollect));

    [Fact]
    public void KeysMoveTheCamera()
    {
        Game.Frame("W D Space");
        Assert.Equal(new Vector3(1, 1, 1), Game.camera.transform.position);
        Game.Frame("W S A LeftShift");
        // Positions carry over frames, so this counts from (1, 1, 1).
        Assert.Equal(new Vector3(0, 0, 1), Game.camera.transform.position);
    }

    [Fact]
    public void AppleInTheBasketScores()
    {
        var sepet = Sepet;
        Game.Frame("E");
        // Putting the basket on the apple's x makes the next Frame hand the apple to it.
        sepet.transform.position = GameObject.scene.Find(o => o.tag == "Apple").transform.position;
        Game.Frame("");
        Assert.Equal("Skor : 1", Game.skortext.text);
        Assert.NotSame(sepet, Sepet);
    }

    [Fact]
    public void ApplesOnTheGroundCostLives()
    {
        foreach (var can in new[] { "Can : 2", "Can : 1", "Yandın" })
        {
            Game.Frame("E");
            // No spawn point has x 9, so the apple falls to the ground.
            Sepet.transform.position = new Vector3(9, 0, 0);
            Game.Frame("");
            Assert.Equal(can, Game.cantext.text);
        }
    }
}
