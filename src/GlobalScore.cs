using UnityEngine;

public class GlobalScore : MonoBehaviour {
	public int score;

	// The score outlives a scene load.
	void Awake () {
		DontDestroyOnLoad(gameObject);
	}
}
