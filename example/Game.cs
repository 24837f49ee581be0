// Host doing Unity's part for the MainGame scene.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game
{
    static GameControl gameControl;
    static player player;
    static PlayerCollision playerCollision;
    static Score score;
    static camera camera;
    /// <summary>
    /// Each Load rebuilds this array, so references taken before a reload point to the old objects.
    /// </summary>
    public static Collider[] colliders;
    static MonoBehaviour[] scripts;
    /// <summary>
    /// Builds a fresh set of scripts and scene objects, then calls Start on every script, enabled
    /// or not.
    /// </summary>
    public static void Load()
    {
        // Cleared first so that a reload requested in the previous frame runs only once.
        SceneManager.sceneToLoad = null;
        gameControl = new GameControl { gameOverPanel = new(), hideScoreBox = new(), tapToStart = new() };
        player = new player { rigidbody = new(), FroceSide = 5, xMin = -2, xMax = 2 };
        score = new Score { scoreText = new Text { text = "0" } };
        playerCollision = new PlayerCollision { gameObject = player.gameObject, playerScript = player, score = score, gameControl = gameControl, pointsAudio = new(), gameOverAudio = new() };
        camera = new camera { playerPos = player.transform, offSet = -6 };
        // Maps z 3, 6 and 9 to two red_ball triggers and one obstacle that is not a trigger, all
        // at x 0.
        colliders = Array.ConvertAll(new[] { 3f, 6, 9 }, z => new Collider(new() { tag = z < 9 ? "red_ball" : "obstacle", transform = { position = { z = z } } }, z < 9));
        scripts = new MonoBehaviour[] { gameControl, player, playerCollision, score, camera };
        Send("Start", true);
    }
    /// <summary>
    /// Calls the named non-public instance method on the scripts in array order and skips any
    /// script that lacks it; toDisabled also reaches scripts whose enabled is false.
    /// </summary>
    static void Send(string message, bool toDisabled, params object[] arguments)
    {
        foreach (var script in Array.FindAll(scripts, script => toDisabled || script.enabled))
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, arguments);
    }
    public static void Frame(string keys)
    {
        Input.held = keys;
        if (keys.Contains('p')) gameControl.pauseGame();
        if (keys.Contains('r')) gameControl.Restart();
        if (keys.Contains('q')) gameControl.Quit();
        // A fixed 0.02 step drives FixedUpdate and the ball's move. It is scaled afterwards for
        // Update, so a timeScale of 0 skips the move and gives Update a deltaTime of 0.
        Time.deltaTime = 0.02f;
        if (Time.timeScale > 0)
        {
            Send("FixedUpdate", false);
            var ball = player.transform;
            float fromZ = ball.position.z;
            ball.position += player.rigidbody.velocity * Time.deltaTime;
            foreach (var collider in colliders)
            {
                var place = collider.gameObject.transform.position;
                // The ball hits a collider only when it passes the collider's z this frame (fromZ
                // < z <= new z) with x within 1. Going from z 2.9 to 3.1 hits the collider at 3,
                // but resting on 3 does not hit it again.
                if (collider.gameObject.activeSelf && fromZ < place.z && place.z <= ball.position.z && Math.Abs(place.x - ball.position.x) <= 1)
                    Send(collider.isTrigger ? "OnTriggerEnter" : "OnCollisionEnter", true, collider.isTrigger ? collider : new Collision(collider.gameObject));
            }
        }
        Time.deltaTime *= Time.timeScale;
        Send("Update", false);
        // A LoadScene("MainGame") call made by this frame's scripts rebuilds everything after
        // Update.
        if (SceneManager.sceneToLoad == "MainGame") Load();
    }
    public static void Main()
    {
        Load();
        while (!Application.quitRequested && Console.ReadLine() is string line)
        {
            Frame(line);
            Console.WriteLine(Status());
            // Cleared after printing so that each status line lists only the sounds started in
            // that frame.
            playerCollision.pointsAudio.isPlaying = playerCollision.gameOverAudio.isPlaying = false;
        }
    }
    public static string Status()
    {
        var ball = player.transform.position;
        return $"x {ball.x} z {ball.z} camera {camera.transform.position.z} score {score.scoreText.text} prompt {gameControl.tapToStart.activeSelf} panel {gameControl.gameOverPanel.activeSelf} scorebox {gameControl.hideScoreBox.activeSelf}{(playerCollision.pointsAudio.isPlaying ? " points" : "")}{(playerCollision.gameOverAudio.isPlaying ? " gameover" : "")}";
    }
}
