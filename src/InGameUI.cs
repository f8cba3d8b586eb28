/*
 * Reveals the home, play and pause buttons one after another at 0.1, 0.3 and 0.6 seconds, using
 * separate coroutines started in Start.
 */
using UnityEngine;
using System.Collections;

public class InGameUI: MonoBehaviour
{
	public GameObject PlayBtn;
	public GameObject PauseBtn;
	public GameObject HomeBtn;
	// Use this for initialization
	void Start () {
		StartCoroutine (HomeButton ());
		StartCoroutine (PlayButton ());
		StartCoroutine (PauseButtons ());
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator HomeButton()
	{
		// WaitForSeconds uses scaled time, so none of these buttons appears while timeScale is 0.
		yield return new WaitForSeconds (0.1f);
		HomeBtn.SetActive (true);

	}	

	IEnumerator PlayButton()
	{
		yield return new WaitForSeconds (0.3f);
		PlayBtn.SetActive (true);

	}	
	IEnumerator PauseButtons()
	{
		yield return new WaitForSeconds (0.6f);
		PauseBtn.SetActive (true);
			
	}	
}
