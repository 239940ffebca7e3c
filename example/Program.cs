// Plays the engine's part: builds scenes, lets time pass, routes typed words to buttons.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game {
	/// <summary>
	/// Maps each typed word to the action it runs. Build clears and refills it on every scene load,
	/// so only the current scene's words work.
	/// </summary>
	public static Dictionary<string, Action> buttons = new();

	static void Main () {
		bool quit = false;
		// Quit only raises this event, so this flag is how the loop learns to stop.
		Application.quitting += () => quit = true;
		Boot();
		var clock = Stopwatch.StartNew();
		// The loop ends when ReadLine returns null at end of input, or after a quit. A word with
		// no button only lets time pass and redraws the screen.
		for (Show(); !quit && Console.ReadLine() is string line; ) {
			MonoBehaviour.Pass(clock.Elapsed.TotalSeconds);
			clock.Restart();
			if (buttons.TryGetValue(line.Trim(), out Action press)) press();
			if (!quit) Show();
		}
	}

	public static void Boot () {
		new GameObject("globalGameManager").AddComponent<GlobalScore>();
		// This must be set before the first LoadScene, because LoadScene calls build to fill the
		// new scene.
		SceneManager.build = Build;
		SceneManager.LoadScene("main menu");
	}

	static void Show () {
		Console.WriteLine("[" + SceneManager.activeScene + "]");
		foreach (GameObject o in GameObject.all)
			if (o.GetComponent<Text>() is Text t) Console.WriteLine(o.name + ": " + t.text);
		Console.WriteLine("> " + string.Join(" ", buttons.Keys));
	}

	static Text AddText (string name, string text = "") {
		Text t = new GameObject(name).AddComponent<Text>();
		t.text = text;
		return t;
	}

	static TanyaBaku Tanya (string benar, string salah) {
		return new TanyaBaku { tanya = "Mana yang baku?", jawabBenar = benar, jawabSalah = salah };
	}

	static void Build (string scene) {
		buttons.Clear();
		// Every scene gets this object, and its methods back the menu words.
		Skenario menu = new GameObject("Skenario").AddComponent<Skenario>();
		if (scene == "main menu") {
			buttons["main"] = menu.yukMain;
			buttons["tentang"] = menu.tentangDeh;
			buttons["kenalan"] = menu.kenalan;
			buttons["keluar"] = menu.keluar;
		} else if (scene == "gameplay") {
			AddText("Score", "Skor: 0");
			AddText("Timer");
			BakuManager baku = new GameObject("BakuManager").AddComponent<BakuManager>();
			baku.txtSoal = AddText("Soal");
			baku.jwbTul = AddText("1");
			baku.jwbSlh = AddText("2");
			baku.anim = baku.gameObject.AddComponent<Animator>();
			baku.tbaku = new[] { Tanya("apotek", "apotik"), Tanya("aktivitas", "aktifitas"), Tanya("nasihat", "nasehat") };
			buttons["1"] = () => baku.cekBener(1);
			buttons["2"] = () => baku.cekBener(2);
		} else {
			if (scene == "rules") buttons["mulai"] = menu.mulaiGame;
			if (scene == "fin") {
				menu.gameObject.AddComponent<ScoreFin>().txtscoreFin = AddText("Skor akhir");
				menu.gameObject.AddComponent<ScoreTertinggi>().scFin = AddText("Skor tertinggi").gameObject;
				buttons["lagi"] = menu.mulaiGame;
			}
			buttons["rumah"] = menu.keRumah;
		}
	}
}
