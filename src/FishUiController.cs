/*
 * Runs one level's pause, resume, restart and scene-change buttons by switching the play, pause
 * and game-over panels together with Time.timeScale, the global AudioListener volume and the
 * background music. Start puts everything into the playing state, and Update turns Escape into a
 * pause unless GameControllerUrdu.gameover is set. The pause state is exposed through the static
 * gamepaused flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class FishUiController : MonoBehaviour {

    public AudioSource FishBcMusic;
	public static bool gamepaused= false;
	public GameObject PlayPanel;
	private int pause_ad_counter;

	public GameObject PausePanel;
	public GameObject GameOverPanel;
	public GameObject pausebtn;

	// Use this for initialization
	void Start () {
		// Static fields keep their value across scene loads, so the flag is cleared here on every
		// load.
		gamepaused = false;
		AudioListener.volume = 1;
		pausebtn.SetActive (true);
		Time.timeScale=1;
		PlayPanel.SetActive (true);
		PausePanel.SetActive (false);
		GameOverPanel.SetActive (false);
		
		

		
		
	}
	
	// Update is called once per frame
	void Update () {

		Screen.orientation = ScreenOrientation.AutoRotation;
		// GetKey is true on every frame the key is held, so each held frame calls OnPauseBtn again
		// and advances the ad counter.
		if (Input.GetKey (KeyCode.Escape)&&!GameControllerUrdu.gameover) {
			
			OnPauseBtn ();
		}


	
	}

	public void OnPauseBtn(){
		pause_ad_counter++;
		// An interstitial shows on every second pause: counts 1 and 3 skip it, and counts 2 and 4
		// show it.
		if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0) {
			admob_To_call.instance.showInterstitial ();
		}
		AudioListener.volume=0;
		gamepaused = true;
		pausebtn.SetActive (false);
		PlayPanel.SetActive (false);
		PausePanel.SetActive (true);
		// Time.timeScale is global and survives scene loads, which is why every other button
		// handler sets it back to 1.
		Time.timeScale = 0;
		FishBcMusic.Pause ();
		

	}
	public void OnHomeBtn(){
		Time.timeScale = 1;
		
		admob_To_call.instance.showInterstitial ();
		StaticVariables.isBackPressed = true;
		Application.LoadLevel (Application.loadedLevel);







	}

	public void OnResumeBtn(){
		gamepaused = false;
		AudioListener.volume=1;
		pausebtn.SetActive (true);
		PausePanel.SetActive (false);
		PlayPanel.SetActive (true);
		FishBcMusic.Play ();
		Time.timeScale = 1;
		
	}
	
	public void OnRestart(){
		gamepaused = false;
		AudioListener.volume=1;
		PlayPanel.SetActive (true);
		PausePanel.SetActive (false);
		GameOverPanel.SetActive (false);
		Time.timeScale = 1;
		Application.LoadLevel ("Machli jal ki rani");
	
	}
	
	public void OnNext(){
		Time.timeScale = 1;
		Application.LoadLevel("Aik bandar ny kholi dukaan");
		
	}


}
