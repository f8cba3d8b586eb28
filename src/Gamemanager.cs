/*
 * Provides a pause menu with no music or ad handling. Escape or the pause button hides that
 * button, shows the pause panel, mutes audio and stops time, and resume reverses each step.
 * Restart, next and home load scenes by build index.
 */
using UnityEngine;
using UnityEngine.UI;
public class Gamemanager : MonoBehaviour {
	public GameObject Pausebtn;
	public GameObject PausePanel;
	public GameObject GameOverPanel;


	// Use this for initialization
	void Start () {
	
		
	

	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKey (KeyCode.Escape)) {
			OnPauseBtn();

		}
	}

	public void OnPauseBtn(){
		Pausebtn.SetActive (false);
		PausePanel.SetActive (true);
		AudioListener.volume=0;
		Time.timeScale=0;
		
	}

	public void Resumebtn(){
		AudioListener.volume=1;
		Pausebtn.SetActive (true);
		PausePanel.SetActive (false);
		Time.timeScale=1;
		
	}

	public void OnRestart(){

		PausePanel.SetActive (false);
		GameOverPanel.SetActive (false);
		AudioListener.volume=1;
		Time.timeScale = 1; 
		 Application.LoadLevel (Application.loadedLevel);
		
	}

	public void Onnext(){
		// Loads the next scene in build order and leaves Time.timeScale unchanged.
		Application.LoadLevel(Application.loadedLevel+1);

	}

	public void Onhome(){
		Time.timeScale = 1;
		StaticVariables.isBackPressed = true;
		Application.LoadLevel (0);
	}
}
