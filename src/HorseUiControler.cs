/*
 * Runs the same pause, resume, restart and scene-change flow as the other level controllers, with
 * no interstitial ads. Update also keeps the screen awake, and it ignores Escape once
 * main_object.gameover is set. Resume restarts HorseBcMusic with Play after it was paused, and
 * home sets StaticVariables.isBackPressed before loading build index 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class HorseUiControler : MonoBehaviour {

	public static bool ispause= false;
	
	
	public AudioSource HorseBcMusic;
	private int pause_ad_counter;
	public GameObject PlayPanel;
		public GameObject PausePanel;
	public GameObject GameOverPanel;
	public GameObject Pausebtn;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		Pausebtn.SetActive (true);
		AudioListener.volume = 1;
		PlayPanel.SetActive (true);
		PausePanel.SetActive (false);
		GameOverPanel.SetActive (false);

		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		Screen.orientation = ScreenOrientation.AutoRotation;

		// NeverSleep stops the device from dimming or locking while the level runs, and it is
		// reapplied every frame.
		Screen.sleepTimeout= SleepTimeout.NeverSleep;
		
		if(Input.GetKey(KeyCode.Escape)&&!main_object.gameover){
			OnPauseBtn();
		}
	}
	
	
	
	public void OnPauseBtn(){
		AudioListener.volume=0;
		Pausebtn.SetActive (false);
		PlayPanel.SetActive (false);
		PausePanel.SetActive (true);
		Time.timeScale = 0;
		HorseBcMusic.Pause ();
		
		
	}
	public void OnHomeBtn(){
		Time.timeScale = 1;
		StaticVariables.isBackPressed = true; 
		// The static flag is set before the load, so it already holds when scene 0 starts.
		Application.LoadLevel (0);
		
		
		
		
		
		
		
	}
	
	public void OnResumeBtn(){
		AudioListener.volume=1;
		Pausebtn.SetActive (true);
		PausePanel.SetActive (false);
		PlayPanel.SetActive (true);
		HorseBcMusic.Play ();
		Time.timeScale = 1;
		
	}
	
	public void OnRestart(){
		
		PlayPanel.SetActive (true);
		PausePanel.SetActive (false);
		GameOverPanel.SetActive (false);
		Time.timeScale = 1;
		Application.LoadLevel ("Lakri ki Kaathi");
		
	}
	
	public void OnNext(){
		Application.LoadLevel("Machli jal ki rani");
		
	}
	
}
