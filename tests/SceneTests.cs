using UnityEngine;
using Xunit;

// The scenes share the engine's statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class SceneTests
{
	public SceneTests ()
	{
		StaticVariables.isBackPressed = false;
		admob_To_call.instance.interstitials = 0;
	}

	static bool Active (string name) { return Player.Get (name).activeSelf; }

	static float Hickory () { return Player.Get ("HickoryDickory").GetComponent<HickoryController> ().CurrentTime; }

	static void Run (params string[] commands)
	{
		foreach (var command in commands)
			Player.Run (command);
	}

	[Fact]
	public void HickoryRhymePlaysItsTimelineAndEnds ()
	{
		Player.Start ("HickoryDickory");
		Run ("wait 13.6");
		Assert.True (Active ("FallingMouse"));
		Assert.False (Active ("Mouse"));
		// Turned 180 degrees about Y at 17 s, the mouse runs right towards the cat.
		Run ("wait 3");
		Assert.True (Active ("Mouse"));
		Assert.True (Player.Get ("Mouse").transform.position.x > 9.033f + 2);
		Run ("wait 52");
		Assert.Equal ("CageAnim", Player.Get ("Cage").GetComponent<Animator> ().state);
		Assert.False (Active ("GameOvrPanel"));
		Run ("wait 13");
		Assert.True (Active ("GameOvrPanel"));
		Assert.Equal (0, Time.timeScale);
		Run ("press Escape");
		Assert.False (Active ("PausePanel"));
	}

	[Fact]
	public void HickoryPauseFreezesTheTimelineAndResumeGoesOn ()
	{
		Player.Start ("HickoryDickory");
		Run ("wait 1", "press Escape");
		float paused = Hickory ();
		Run ("wait 2");
		Assert.Equal (paused, Hickory ());
		Assert.True (Active ("PausePanel"));
		Assert.False (Active ("PlayPanel"));
		Assert.False (Player.Get ("PoemAudio").GetComponent<AudioSource> ().isPlaying);
		Run ("click OnResumeClicked", "wait 1");
		Assert.True (Hickory () > paused + 0.9f);
		Assert.True (Active ("PlayPanel"));
		Assert.False (Active ("PausePanel"));
		Assert.True (Player.Get ("PoemAudio").GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void HickoryReplayHomeAndNextLoadTheirScenes ()
	{
		Player.Start ("HickoryDickory");
		Run ("wait 5", "click OnReplay");
		Assert.True (Hickory () < 2);
		Run ("wait 5", "click OnHomeClicked");
		Assert.True (Hickory () < 2);
		Assert.Equal (2, Application.loadedLevel);
		Assert.Equal (1, admob_To_call.instance.interstitials);
		Assert.True (StaticVariables.isBackPressed);
		Run ("click OnNextButton");
		Assert.Equal (3, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("Lakri ki Kaathi", "HorseBcMusic", "Machli jal ki rani", "Home", 0)]
	[InlineData ("Machli jal ki rani", "FishBcMusic", "Aik bandar ny kholi dukaan", "Machli jal ki rani", 1)]
	public void RhymeControlsPauseEndRestartAndLeave (string scene, string music, string next, string home, int ads)
	{
		Player.Start (scene);
		Assert.True (Active ("PlayPanel"));
		Assert.False (Active ("PausePanel") || Active ("GameOverPanel"));
		Run ("click OnPauseBtn");
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal (0, Time.timeScale);
		Assert.True (Active ("PausePanel"));
		Assert.False (Player.Get (music).GetComponent<AudioSource> ().isPlaying);
		Run ("click OnResumeBtn");
		Assert.Equal (1, AudioListener.volume);
		Assert.Equal (1, Time.timeScale);
		Assert.False (Active ("PausePanel"));
		Assert.True (Player.Get (music).GetComponent<AudioSource> ().isPlaying);
		// The fish rhyme shows an ad on every second pause.
		Run ("click OnPauseBtn");
		Assert.Equal (ads, admob_To_call.instance.interstitials);
		Run ("click OnResumeBtn");

		Run ("wait 59.9");
		Assert.False (GameControllerUrdu.gameover);
		Run ("wait 0.2", "press Escape");
		Assert.True (GameControllerUrdu.gameover);
		Assert.True (Active ("GameOverPanel"));
		Assert.False (Active ("PausePanel"));
		Assert.Equal (0, Time.timeScale);

		// The restarted rhyme plays again: game over is cleared and Escape pauses.
		Run ("click OnRestart");
		Assert.Equal (scene, Player.Levels[Application.loadedLevel]);
		Assert.False (GameControllerUrdu.gameover);
		Run ("press Escape");
		Assert.True (Active ("PausePanel"));

		// Next from game over leaves time running in the next scene.
		Run ("click OnResumeBtn", "wait 60.2", "click OnNext", "wait 0.1");
		Assert.Equal (next, Player.Levels[Application.loadedLevel]);
		Assert.Equal (1, Time.timeScale);
		Player.Start (scene);
		Run ("click OnHomeBtn");
		Assert.Equal (home, Player.Levels[Application.loadedLevel]);
		Assert.True (StaticVariables.isBackPressed);
		Assert.Equal (2 * ads, admob_To_call.instance.interstitials);
	}

	[Fact]
	public void GamemanagerPausesResumesAndLoads ()
	{
		Player.Start ("Aik bandar ny kholi dukaan");
		Run ("press Escape");
		Assert.True (Active ("PausePanel"));
		Assert.False (Active ("Pausebtn"));
		Assert.Equal (0, Time.timeScale);
		Run ("click Resumebtn");
		Assert.False (Active ("PausePanel"));
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, AudioListener.volume);
		Run ("press Escape", "click OnRestart");
		Assert.Equal (1, Application.loadedLevel);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, AudioListener.volume);
		Run ("click Onnext");
		Assert.Equal (2, Application.loadedLevel);
		Player.Start ("Aik bandar ny kholi dukaan");
		Run ("press Escape", "click Onhome");
		Assert.Equal (0, Application.loadedLevel);
		Assert.Equal (1, Time.timeScale);
		Assert.True (StaticVariables.isBackPressed);
	}

	[Fact]
	public void ToolbarButtonsAppearInTurnAndWaitOutAPause ()
	{
		Player.Start ("Aik bandar ny kholi dukaan");
		Run ("wait 0.05");
		Assert.False (Active ("HomeBtn"));
		Run ("wait 0.1");
		Assert.True (Active ("HomeBtn"));
		Assert.False (Active ("PlayBtn"));
		Run ("click OnPauseBtn", "wait 1");
		Assert.False (Active ("PlayBtn"));
		Run ("click Resumebtn", "wait 0.15");
		Assert.True (Active ("PlayBtn"));
		Assert.False (Active ("PauseBtn"));
		Run ("wait 0.3");
		Assert.True (Active ("PauseBtn"));
	}
}
