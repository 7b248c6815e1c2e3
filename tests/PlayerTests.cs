/*
 * Runs the example scene frame by frame, checking that a click leads the player around the wall
 * and that a blocked or off-grid click moves nothing.
 */
using System;
using UnityEngine;
using Xunit;

public class PlayerTests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ClickWalksAroundTheWallToTheCell(bool player2D)
    {
        GameObject player = Program.Scene(player2D);
        Input.mousePosition = new Vector3(3, 1, 0);
        Input.buttonDown = "Fire1";
        for (int frame = 0; frame < 1000 && Program.Frame(player); frame++)
        {
            Vector3 position = player.transform.position;
            // The stub camera puts screen (3, 1) on ground (3, 0, 1); this box covers wall cells x
            // = 1, z = 0 to 2, plus half a cell.
            Assert.False(Math.Abs(position.x - 1) < 0.5f && Math.Abs(position.z - 1) < 1.5f);
        }
        Assert.True(Vector3.Distance(player.transform.position, new Vector3(3, 0, 1)) < 0.6f);
    }

    [Fact]
    public void ClickOnAWallOrOffTheGridStays()
    {
        foreach (Vector3 click in new Vector3[] { new Vector3(1, 2, 0), new Vector3(25, 3, 0) })
        {
            GameObject player = Program.Scene(false);
            Input.mousePosition = click;
            Input.buttonDown = "Fire1";
            Assert.False(Program.Frame(player));
        }
    }
}
