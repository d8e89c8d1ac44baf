using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class ScriptTests
{
    [TestMethod]
    public void GroundLaysRowOfTilesOnStart()
    {
        var ground = new Ground { _groundSprite = new GameObject() };
        ground.SendMessage("Start");
        Assert.AreEqual(22, ground.transform.children.Count);
        Assert.AreEqual(new Vector3(7.75f, -4.3f, 1), ground.transform.children[21].position);
    }

    [TestMethod]
    public void PlayerMovesWithArrowKeysAndStopsWithNone()
    {
        var player = new Player();
        player.components.Add(new Rigidbody2D { velocity = new(0, -3) });
        player.SendMessage("Start");
        // Steps share state in order: no key expects x 0, Right 5, Up still 5, Left -5; y must
        // stay -3.
        foreach (var (key, x) in new (KeyCode?, float)[] { (null, 0), (KeyCode.RightArrow, 5), (KeyCode.UpArrow, 5), (KeyCode.LeftArrow, -5) })
        {
            Input.held = key;
            player.SendMessage("Update");
            Assert.AreEqual(new Vector2(x, -3), player.GetComponent<Rigidbody2D>().velocity);
        }
    }
}
