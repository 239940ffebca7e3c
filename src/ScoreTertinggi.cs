using UnityEngine;

public class ScoreTertinggi : MonoBehaviour {
	public GameObject scFin;
	// Use this for initialization
	void Start () {
		// Returns 0 when no best score has been saved yet.
		scFin.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetInt ("BenerGame")+string.Empty;
	}




	
	// Update is called once per frame
	void Update () {
	
	}
}
