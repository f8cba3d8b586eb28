using UnityEngine;

/// <summary>
/// The rhyme's game controller: counts the rhyme in scaled time and, after RhymeLength seconds,
/// reports game over, shows the game-over panel and stops time, as HickoryController ends its
/// rhyme. gameover is static so the UI controllers can read it.
/// </summary>
public class GameControllerUrdu : MonoBehaviour {

	public static bool gameover = false;
	public float RhymeLength;
	public GameObject GameOverPanel;
	private float TotalTime;

	// Use this for initialization
	void Start () {
		// A static field keeps its value across scene loads, so it is cleared on every start.
		gameover = false;
	}

	// Update is called once per frame
	void Update () {
		TotalTime += Time.deltaTime;
		// Ends once, so a button that sets timeScale back to 1 after game over is not undone.
		if (!gameover && TotalTime > RhymeLength) {
			gameover = true;
			GameOverPanel.SetActive (true);
			Time.timeScale = 0;
		}
	}
}
