// Unity's part: levels, frames, the screen.
using System;
using System.Linq;
using UnityEngine;
using static UnityEngine.Engine;

// Drives the game from standard input: after loading level 0, each line runs one engine frame,
// then prints the level and each scene object's name, y, z and text, until input ends or the game
// quits. Example.Levels maps level numbers to builders, 0 being the menu and 1 the flight.
levels = Example.Levels;
Application.LoadLevel(0);
for (string line; !quit && (line = Console.ReadLine()) != null;)
{
	// The two padding spaces make words[1] and words[2] always exist. Unparsable numbers leave x
	// and y at 0, so "click Play" is a frame without fire, with the mouse at (0,0), clicking Play.
	var words = (line + "  ").Split(' ');
	float.TryParse(words[1], out var x);
	float.TryParse(words[2], out var y);
	Frame(words[0] == "fire", x, y, words[0] == "click" ? words[1] : null);
	Console.WriteLine("level " + Application.loadedLevel + string.Concat(scene.Select(g => $" | {g.name} {g.transform.position.y:F2} {g.transform.position.z:F2} {g.GetComponent<GUIText>()?.text}")));
}

public static class Example
{
	public static Action[] Levels = { Menu, Flight };

	static void Menu()
	{
		new GameObject("High Score", typeof(GUIText), typeof(hscore), typeof(menu));
		new GameObject("Play").AddComponent<Click_Scene_load>().levelToLoad = 1;
		new GameObject("Exit", typeof(Exit));
	}

	static void Flight()
	{
		var helicopter = new GameObject("Helicopter", typeof(Collider), typeof(Renderer), typeof(AudioSource), typeof(Movement_UP), typeof(Movement_Down));
		helicopter.GetComponent<Movement_UP>().Helicopter = helicopter.transform;
		helicopter.AddComponent<Bouce_Materials>().textures = new[] { new Material(), new Material() };
		var crash = helicopter.AddComponent<Helicopter>();
		crash.prefabExplode = Prefab("Explosion");
		crash.prefabGameOver = Prefab("Game Over", typeof(gameover));
		crash.die = crash.audio;
		Spawner("walls", -6);
		Spawner("checkpoint", -7.5f);
		new GameObject("Score", typeof(GUIText), typeof(CheckPoint));
		new GameObject("Ground", typeof(Renderer), typeof(Texture_Scroll), typeof(ResetSpeed)).AddComponent<World_Position>().YPosition = -3;
	}

	static Transform Prefab(string name, params Type[] components)
	{
		var prefab = new GameObject(name, components) { tag = name };
		// The constructor put the template into the scene. Taking it out keeps it from getting
		// frames while Instantiate copies it.
		scene.Remove(prefab);
		return prefab.transform;
	}

	static void Spawner(string tag, float z)
	{
		var spawner = new GameObject(tag + " spawner").AddComponent<Spawn_Checkpoints>();
		spawner.CheckpointPrefab = Prefab(tag, typeof(Collider), typeof(z_axis_forward));
		spawner.transform.position.z = z;
	}
}
