// The start: does the Unity player's part for one scene object with the two scripts.
// dotnet run -- <android|amazon> <Android|IPhonePlayer> [music number...]
using System;
using UnityEngine;

GameObject scene = Player.Scene(Enum.Parse<links.game_for>(args[0]), Enum.Parse<RuntimePlatform>(args[1]));

Console.WriteLine("rate us: " + links.rate_us_link);
Console.WriteLine("more games: " + links.more_games_link);
Console.WriteLine("more games 1: " + links.more_games_link1);

for (int i = 2; i < args.Length; i++) {
	Console.WriteLine("music " + args[i]);
	scene.GetComponent<ingame_music>().change_music(int.Parse(args[i]));
}

public static class Player {
	// Creates the scene object with the two scripts and its AudioSource, then sends Awake and Start.
	public static GameObject Scene(links.game_for store, RuntimePlatform platform) {
		Application.platform = platform;
		GameObject scene = new GameObject();
		scene.AddComponent<links>().plate_form = store;
		ingame_music music = scene.AddComponent<ingame_music>();
		music.clip1 = new AudioClip { name = "clip1" };
		music.clip2 = new AudioClip { name = "clip2" };
		scene.AddComponent<AudioSource>().clip = music.clip1;
		scene.SendMessage("Awake");
		scene.SendMessage("Start");
		return scene;
	}
}
