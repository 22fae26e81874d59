// Plays the Unity engine's part for the scripts in src/.
using UnityEngine;

public static class Scene
{
	public static void Main()
	{
		var player = new GameObject("Toko_Walk_1_0") { tag = "Player" };
		var body = player.AddComponent<Rigidbody2D>();
		var collider = player.AddComponent<Collider2D>();
		player.AddComponent<PlayerController>();
		var camera = new GameObject("Camera") { transform = { position = new(0, 1, -10) } };
		camera.AddComponent<CameraController>();
		var exit = new GameObject("Exit") { transform = { position = new(3, 0, 0) } };
		var teleporter = exit.AddComponent<ExitTeleporter>();
		teleporter.entryPoint = new GameObject("Entry").transform;
		teleporter.offset = new(0.5f, 0, 0);
		GameObject[] level = [player, camera, exit];
		// Start is sent once to every object before the first frame.
		foreach (var o in level) o.SendMessage("Start");

		// Each input line is one frame, and the loop ends when input runs out.
		for (string line; (line = Console.ReadLine()) != null;)
		{
			// This moves by half the velocity set in the previous frame's Update, so the first
			// frame never moves; at velocity 2, x goes 0, 1, 2, 3 over four frames.
			body.position = new(body.position.x + body.velocity.x / 2, body.position.y + body.velocity.y / 2);
			// The exit triggers once the player's x reaches 3, the exit's x, which happens on the
			// fourth frame in the example above.
			if (body.position.x >= exit.transform.position.x) exit.SendMessage("OnTriggerEnter2D", collider);
			// Keys named as space-separated words are held for this frame only, so "RightArrow
			// LeftArrow" holds both and an empty line holds none.
			Input.held = [.. Enum.GetValues<KeyCode>().Where(key => line.Split(' ').Contains($"{key}"))];
			foreach (var o in level) o.SendMessage("Update");
			Console.WriteLine($"player {player.transform.position} facing {player.transform.localScale.x} velocity {body.velocity.x} camera {camera.transform.position}");
		}
	}
}
