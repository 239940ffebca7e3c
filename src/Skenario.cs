/*
 * Button handlers that switch scenes by name, quit the app or open a web page; each scene name
 * must be in the build settings for LoadScene to find it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Skenario : MonoBehaviour {
	public void yukMain(){
		SceneManager.LoadScene("rules");
	}

	public void tentangDeh(){
		SceneManager.LoadScene("tentang");
	}

	public void mulaiGame(){
		SceneManager.LoadScene("gameplay");
	}

	public void keluar(){
		Application.Quit ();
	}

	public void kenalan(){
		Application.OpenURL("https://profile.example/developer");
	}

	public void keRumah(){
		SceneManager.LoadScene("main menu");
	}

	// Use this for initialization
	void Start () {
	
	}




	
	// Update is called once per frame
	void Update () {
	
	}
}
