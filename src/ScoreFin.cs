using UnityEngine;
using UnityEngine.UI; 

public class ScoreFin : MonoBehaviour {
	public Text txtscoreFin;
	// Use this for initialization
	void Start () {
		
		// Reads the score before clearing it so the next game starts from zero.
		txtscoreFin.text=GameObject.Find("globalGameManager").GetComponent<GlobalScore>().score+string.Empty;
		GameObject.Find ("globalGameManager").GetComponent<GlobalScore> ().score = 0;
	}




	
	// Update is called once per frame
	void Update () {
	
	}
}
