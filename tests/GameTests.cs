/*
 * Drives the game through the same buttons dictionary and scene loads that the console host uses,
 * then checks the active scene name and the text held by named objects. Boot runs once for the
 * whole class, so the kept score object carries over from test to test, and each test loads its
 * own starting scene first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class: the stand-in's state is static, so the tests must not run in parallel.
public class GameTests {
	static GameTests () {
		Game.Boot();
	}

	static string Show (string name) {
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	static int Right () {
		return GameObject.Find("BakuManager").GetComponent<BakuManager>().yangBenar;
	}

	/// <summary>
	/// Keys are strings, so a number such as 1 becomes "1".
	/// </summary>
	static void Press (object button) {
		Game.buttons[button + ""]();
	}

	[Fact]
	public void MenuButtonsLoadTheirScenes () {
		bool quit = false;
		Application.quitting += () => quit = true;
		SceneManager.LoadScene("main menu");
		foreach (var (button, scene) in new[] { ("tentang", "tentang"), ("rumah", "main menu"), ("main", "rules"), ("mulai", "gameplay") }) {
			Press(button);
			Assert.Equal(scene, SceneManager.activeScene);
		}
		SceneManager.LoadScene("main menu");
		Press("keluar");
		Assert.True(quit);
	}

	[Fact]
	public void QuizRoundScoresPicks () {
		PlayerPrefs.SetInt("BenerGame", 0);
		SceneManager.LoadScene("gameplay");
		Assert.Equal("apotek", Show(Right() + ""));
		Press(Right());
		Assert.Equal("Skor: 10", Show("Score"));
		Assert.Equal("aktivitas", Show(Right() + ""));
		GlobalScore global = GameObject.Find("globalGameManager").GetComponent<GlobalScore>();
		global.score = 15;
		// With the two answers numbered 1 and 2, three minus the right one picks the wrong one: if
		// Right() is 1, this presses 2.
		Press(3 - Right());
		Assert.Equal("Skor: 5", Show("Score"));
		Press(3 - Right());
		Assert.Equal("Skor: 0", Show("Score"));
		Press(Right());
		Press(Right());
		Assert.Equal("fin", SceneManager.activeScene);
		Assert.Equal("10", Show("Skor akhir"));
		Assert.Equal(0, global.score);
		Assert.Equal("10", Show("Skor tertinggi"));
	}

	[Fact]
	public void TimerEndsRound () {
		PlayerPrefs.SetInt("BenerGame", 50);
		SceneManager.LoadScene("gameplay");
		MonoBehaviour.Pass(10);
		Assert.Equal("Waktu: 1", Show("Timer"));
		MonoBehaviour.Pass(1);
		Assert.Equal("fin", SceneManager.activeScene);
		Assert.Equal("50", Show("Skor tertinggi"));
	}
}
