// The start: does the engine's part, building the level and playing it frame by frame.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Level
{
    public static GameObject ball, rig;
    public static Rigidbody body;

    /// <summary>
    /// Build runs on every scene load, so Start, a level change and a restart each make a new ball
    /// and rig and overwrite the static fields.
    /// </summary>
    static Level()
    {
        SceneManager.scenesInBuild = new[] { "Level1", "Level2" };
        SceneManager.sceneLoaded += scene => Build();
    }

    static void Build()
    {
        ball = new GameObject();
        body = ball.AddComponent<Rigidbody>();
        ball.AddComponent<AddconstantV>("force", new Vector3(0, 0, 1));
        ball.AddComponent<AddPlayerControl>("force", new Vector3(1, 0, 0), "positive", KeyCode.D, "negative", KeyCode.A);
        ball.AddComponent<NextLevel>("a", 1, "strtag", "Finish");
        ball.AddComponent<RestartOnFall>("strtag", "Void");
        ball.AddComponent<Restart>("restart", KeyCode.R);
        rig = new GameObject();
        rig.AddComponent<CameraRig>("Target", ball.transform);
    }

    public static void Start() => SceneManager.LoadScene(0);

    public static string Play(string frame)
    {
        // A word that names a KeyCode is held this frame; any other word is the tag of a collider
        // hit this frame, so "D Finish" holds D and touches the goal.
        var keys = Enum.GetNames<KeyCode>();
        var words = frame.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // The previous frame's set is kept, so GetKeyDown is true only on the first frame a key is
        // held.
        Input.heldBefore = Input.held;
        Input.held = words.Where(keys.Contains).Select(Enum.Parse<KeyCode>).ToHashSet();
        ball.SendMessage("FixedUpdate");
        // The ball moves by one velocity step after FixedUpdate has changed it: the first frame
        // "D" gives velocity and position (1,0,1).
        ball.transform.position += body.velocity;
        // A collision can load a scene and replace ball, so the later sends reach the new ball and
        // rig.
        foreach (var tag in words.Where(word => !keys.Contains(word)))
            ball.SendMessage("OnCollisionEnter", new Collision { collider = new GameObject { tag = tag }.AddComponent<Collider>() });
        ball.SendMessage("Update");
        rig.SendMessage("Update");
        return $"{SceneManager.GetActiveScene().name} ball {ball.transform.position} velocity {body.velocity} camera {rig.transform.position}";
    }

    public static void Main(string[] args)
    {
        Start();
        foreach (var frame in args)
            Console.WriteLine(Play(frame));
    }
}
