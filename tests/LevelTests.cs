/*
 * Drives Level through Play one frame at a time and checks the velocity, the camera position and
 * the active scene after key presses and collision tags.
 */
using UnityEngine;
using Xunit;

// One class: the engine's state is static, so these tests run one at a time.
public class LevelTests
{
    /// <summary>
    /// Trace: "D" gives velocity (1,0,1) and position (1,0,1); "A D" cancels on x, giving (1,0,2)
    /// and (2,0,3); "A" gives (0,0,3) and (2,0,6), which is where the camera ends.
    /// </summary>
    [Fact]
    public void KeysAndConstantForceAddToVelocityAndCameraStandsOnBall()
    {
        Level.Start();
        Level.Play("D");
        Level.Play("A D");
        Level.Play("A");
        Assert.Equal(new Vector3(0, 0, 3), Level.body.velocity);
        Assert.Equal(new Vector3(2, 0, 6), Level.rig.transform.position);
    }

    [Fact]
    public void OnlyTheGoalLoadsTheNextLevel()
    {
        Level.Start();
        Level.Play("D");
        Assert.StartsWith("Level1 ", Level.Play("Wall"));
        // Only the constant z force acted during the "Wall" frame, so z went from 1 to 2.
        Assert.Equal(new Vector3(1, 0, 2), Level.body.velocity);
        Assert.StartsWith("Level2 ", Level.Play("Finish"));
        Assert.Equal(default, Level.ball.transform.position);
    }

    [Fact]
    public void FallAndRestartKeyReloadTheActiveLevel()
    {
        Level.Start();
        Level.Play("Finish");
        foreach (var frame in new[] { "Void", "R" })
        {
            Level.Play("D");
            Assert.StartsWith("Level2 ", Level.Play(frame));
            Assert.Equal(default, Level.ball.transform.position);
        }
        // R was held in the frame before as well, so GetKeyDown is false; the nonzero velocity
        // shows the level was not rebuilt.
        Level.Play("R");
        Assert.NotEqual(default, Level.body.velocity);
    }
}
