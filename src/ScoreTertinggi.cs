using UnityEngine;

public class ScoreTertinggi : MonoBehaviour {
	public GameObject scFin;
	// Use this for initialization
	void Start () {
		// Returns 0 when no best score has been saved yet.
		int Slightscore = PlayerPrefs.GetInt ("BenerGame");
		scFin.GetComponent<UnityEngine.UI.Text>().text = Slightscore+string.Empty;
	}




	
	// Update is called once per frame
	void Update () {
	
	}
}
