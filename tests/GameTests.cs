/*
 * Drives Game one frame per key string and checks the Status line for steering to the x limits,
 * pausing, scoring, ending at the obstacle, restarting and quitting.
 */
using UnityEngine;
using Xunit;
using static Game;

public class GameTests
{
    const string Fresh = "x 0 z 0 camera -6 score 0 prompt True panel False scorebox True";
    /// <summary>
    /// Runs the same keys for several frames and returns the status after the last one.
    /// </summary>
    static string Play(string keys, int frames)
    {
        for (int frame = 0; frame < frames; frame++)
            Frame(keys);
        return Status();
    }
    [Fact]
    public void StartSteerAndPause()
    {
        Load();
        Assert.Equal(Fresh, Play("d", 3));
        Assert.StartsWith("x 2 ", Play(" d", 60));
        Assert.StartsWith("x -2 ", Play("a", 60));
        Assert.Equal(Play("p", 1), Play("", 2));
    }
    [Fact]
    public void RollScoreEndRestartAndQuit()
    {
        Load();
        Play(" ", 75);
        Assert.Equal("x 0 z 12.327992 camera 6.3279924 score 2 prompt False panel True scorebox False points gameover", Play("d", 5));
        Assert.False(colliders[1].gameObject.activeSelf);
        Frame("r");
        Assert.Equal(Fresh, Play("", 1));
        Frame("q");
        Assert.True(Application.quitRequested);
    }
}
