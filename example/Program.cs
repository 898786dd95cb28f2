// Plays the engine: builds the scene, sends Awake, Start and Update.
using System.Reflection;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Load runs twice with the same coordinates; static fields such as Global.is_transferred and
    /// Time.deltaTime keep their values from the first run into the second.
    /// </summary>
    public static void Main(string[] args)
    {
        Load(float.Parse(args[0]), float.Parse(args[1]));
        Load(float.Parse(args[0]), float.Parse(args[1]));
    }

    public static StartCamera Load(float x, float y)
    {
        var intro = new GameObject();
        var view = intro.AddComponent<Camera>();
        view.orthographicSize = 5;
        var camera = intro.AddComponent<StartCamera>();
        camera.player = new();
        var player_move = camera.player.AddComponent<PlayerMove>();
        camera.chest = new();
        camera.chest.transform.position = new(x, y, 0);
        camera.canvas = new();
        camera.data = new();
        camera.main_camera = new();
        camera.move_speed = 0.5f;
        // A fixed 0.1 second step, so the 600 frame cap simulates at most 60 seconds.
        Time.deltaTime = 0.1f;
        Send(camera, "Awake");
        for (var frame = 0; frame < 600 && intro.activeSelf; frame++)
        {
            // Frame 0 gets Start instead of Update, so Update first runs on frame 1.
            Send(camera, frame == 0 ? "Start" : "Update");
            Console.WriteLine($"{camera.transform.position} size {view.orthographicSize}");
        }
        Console.WriteLine($"intro on: {intro.activeSelf}, player can move: {player_move.enabled}");
        return camera;
    }

    /// <summary>
    /// Looks up the non-public instance method by name; a missing method makes GetMethod return
    /// null and the call throw.
    /// </summary>
    private static void Send(StartCamera camera, string message) =>
        typeof(StartCamera).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(camera, null);
}
