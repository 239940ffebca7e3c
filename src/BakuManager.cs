/*
 * Runs a timed two-choice quiz: each question's answers go into the two text fields in random
 * order, and the pressed slot number is checked against yangBenar. The one-second timer and the
 * answer handler share the countdown and the GlobalScore on globalGameManager; both save a higher
 * score under BenerGame before loading fin.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class TanyaBaku{
	public string tanya,jawabBenar,jawabSalah;

}


public class BakuManager : MonoBehaviour {
	public TanyaBaku[] tbaku;
	public int currentTanyanum;
	public Text txtSoal, jwbTul, jwbSlh;
	public int yangBenar=1;

	public Animator anim;

	public float maxTime=11;
	public float ctime;

	public void LoadTanya(int n){
		txtSoal.text=tbaku[n].tanya;
		// Range(1,100) on ints yields 1 to 99; an even roll such as 42 puts the correct answer in
		// the first slot (yangBenar 1), an odd one in the second.
		yangBenar= Random.Range(1,100);
		if(yangBenar%2==0){
			
			yangBenar=1;

			jwbTul.text=tbaku[n].jawabBenar;
			jwbSlh.text=tbaku[n].jawabSalah;

		}else{
			yangBenar=2;

			jwbTul.text=tbaku[n].jawabSalah;
			jwbSlh.text=tbaku[n].jawabBenar;
		}
	}

	public void updateTimer(){
		// Counts down from 11, so the first tick shows 10; a correct answer resets it to 11, a
		// wrong one does not.
		maxTime-=1;
		GameObject.Find("Timer").GetComponent<Text>().text="Waktu: "+maxTime;

		if(maxTime==0){
			if (PlayerPrefs.GetInt ("BenerGame") < GameObject.Find ("globalGameManager").GetComponent<GlobalScore> ().score) {
				PlayerPrefs.SetInt ("BenerGame", GameObject.Find ("globalGameManager").GetComponent<GlobalScore> ().score);
				PlayerPrefs.Save ();
			}
			SceneManager.LoadScene ("fin");
		}
	}


	// Use this for initialization
	void Start () {
		LoadTanya(currentTanyanum);
		InvokeRepeating("updateTimer",1,1);
	}
	
	public void cekBener(int pilihan){
		if(currentTanyanum==tbaku.Length-1){
			if (PlayerPrefs.GetInt ("BenerGame") < GameObject.Find ("globalGameManager").GetComponent<GlobalScore> ().score) {
				PlayerPrefs.SetInt ("BenerGame", GameObject.Find ("globalGameManager").GetComponent<GlobalScore> ().score);
				PlayerPrefs.Save ();
			}
			SceneManager.LoadScene ("fin");
		}else{
			if(pilihan==yangBenar){
				GlobalScore globalScore = GameObject.Find("globalGameManager").GetComponent<GlobalScore>();
				globalScore.score+=10;
				GameObject.Find("Score").GetComponent<Text>().text="Skor: "+globalScore.score;

				Debug.Log("ini bener");
				currentTanyanum+=1;
				maxTime=11;
				LoadTanya(currentTanyanum);

			}else{

				GlobalScore globalScore = GameObject.Find("globalGameManager").GetComponent<GlobalScore>();
				// Floors the score at zero, so a score of 5 or 10 minus 10 gives 0.
				if (globalScore.score - 10 > 0) {
					globalScore.score -=10;
				} else {
					globalScore.score = 0;
				}
				GameObject.Find("Score").GetComponent<Text>().text="Skor: "+globalScore.score;


				anim.SetTrigger("False");

				Debug.Log("salah");

			}
		}
	}
}
