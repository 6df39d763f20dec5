/*
 * Plays both levels headlessly through Engine.Frame and checks scene state, console output, scores
 * and level changes. Console output is captured in a StringWriter per test, and Example.Levels is
 * installed before each test. Load clears the quit flag, builds a level and runs one frame, so
 * every component's Start has run before the test acts.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.Engine;
using static Xunit.Assert;

public class GameTests
{
	System.IO.StringWriter log = new();

	public GameTests()
	{
		System.Console.SetOut(log);
		levels = Example.Levels;
	}

	static void Load(int level)
	{
		quit = false;
		Application.LoadLevel(level);
		Run(1);
	}

	static void Run(int frames)
	{
		while (frames-- > 0)
			Frame(false);
	}

	static GameObject Find(string name) => scene.Find(g => g.name == name);

	static void Touch(string tag)
	{
		// Moving the helicopter onto the object puts their centres under one unit apart on every
		// axis, so the next frame's overlap check sends OnTriggerEnter.
		Find("Helicopter").transform.position = Find(tag).transform.position;
		Run(1);
	}

	[Fact]
	public void MenuButtons()
	{
		Load(0);
		// A fire frame followed by a no-fire frame at the same point is a click, since GUI.Button
		// needs fire in the previous frame and not in the current one.
		Frame(true, 575, 80);
		Empty(log.ToString());
		Frame(false, 575, 80);
		Frame(true, 730, 230);
		Frame(false, click: "Play");
		StartsWith("market:", log.ToString());
		True(quit);
		Equal(1, Application.loadedLevel);
		Load(0);
		Frame(false, click: "Exit");
		Frame(true, 400, 175);
		True(quit);
		Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void Flight()
	{
		PlayerPrefs.SetInt("High Score", 5);
		CheckPoint.Score = 9;
		z_axis_forward.ZAxisSpeed = 1;
		Load(1);
		var helicopter = Find("Helicopter").transform;
		Frame(true);
		Equal(20, helicopter.rotation.eulerAngles.x);
		Run(1);
		Equal(0, helicopter.rotation.eulerAngles.x);
		Equal(-0.03, helicopter.position.y, 4);
		new GameObject("Rock", typeof(Collider));
		Run(61);
		Equal(Time.time * 0.5f, Find("Ground").GetComponent<Renderer>().material.mainTextureOffset.x);
		Equal(-3, Find("Ground").transform.position.y);
		var frames = helicopter.GetComponent<Bouce_Materials>();
		Same(frames.textures[1], frames.renderer.sharedMaterial);
		Run(89);
		var gate = Find("walls");
		Equal(-3, gate.transform.position.z, 0);
		Touch("checkpoint");
		Equal(0.033, z_axis_forward.ZAxisSpeed, 4);
		Touch("walls");
		Equal("Score 1", Find("Score").GetComponent<GUIText>().text);
		Null(Find("Helicopter"));
		NotNull(Find("Explosion"));
		EndsWith("played\ndestroy\n", log.ToString());
		Equal(5, PlayerPrefs.GetInt("High Score"));
		Run(400);
		DoesNotContain(gate, scene);
		NotNull(Find("walls"));
		Frame(true, 400, 275);
		Run(53);
		CheckPoint.Score = 6;
		Touch("walls");
		Frame(true, 400, 330);
		Run(1);
		Equal("High Score 6", Find("High Score").GetComponent<GUIText>().text);
	}
}
