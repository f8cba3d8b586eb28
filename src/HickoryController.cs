/*
 * Plays a fixed, time-scripted 2D cutscene: each Update adds scaled frame time to TotalTime and
 * offsets it into CurrentTime, then checks that value against a long list of open time windows
 * that move the camera, move and rotate sprites, swap which mouse variant is active and switch
 * animations. Windows run in source order, so where two overlap in one frame, the later block's
 * writes win. Pause, resume, replay, home and next-scene handlers are called from the UI; pausing
 * sets Time.timeScale to 0, which freezes the timeline and every deltaTime-based move. Reaching 83
 * s shows the game-over panel and freezes time.
 */
using UnityEngine;
using UnityEngine.UI;

public class HickoryController : MonoBehaviour
{
    /// <summary>
    /// Counts the pauses, so OnPauseClicked can show an ad on every second one.
    /// </summary>
    private int pause_ad_counter;

    /// <summary>
    /// Sum of scaled Time.deltaTime since the scene started; it stops growing while timeScale is 0
    /// and only goes back to zero when the scene is loaded again.
    /// </summary>
    private float TotalTime;

    /// <summary>
    /// Script time used by every window below; it is always TotalTime plus timeDiffrence.
    /// </summary>
    public float CurrentTime;
    //Pendulm
    public GameObject Pandulm;

    //Mouse
    public GameObject Mouse;
    public GameObject FallingMouse;
    public GameObject Cat;
    public GameObject Bulb;
    public GameObject IdeaMouse;
    public GameObject HeadphoneMouse;
    public GameObject Headphone;
    public GameObject CatHeadPhone;

    public GameObject Cage;
    public GameObject Mice;
    public GameObject MiceRunning;


    //Clock
    public GameObject HoursNeedle;
    public GameObject MinutsNeedle;
    public AudioSource PoemAudio;

    public GameObject ShockMouse;

    public GameObject PlayPanel;
    public GameObject PausePanel;
    public GameObject GameOvrPanel;
    /// <summary>
    /// Grows only inside the 6–9 s zoom window and is never reset, so the camera keeps its last
    /// zoom size after that window.
    /// </summary>
    private float zoomTime;
    /// <summary>
    /// Offset that starts the script part-way in, so 0.5 s of real play already gives CurrentTime
    /// 2.0, the start of the first camera pan.
    /// </summary>
    private float timeDiffrence = 1.5f;

    /// <summary>
    /// Divisor that turns zoomTime into the zoom curve's input; a larger value makes the 3 s zoom
    /// cover less of the curve.
    /// </summary>
    private float speed = 25f;

    void Start()
    {
        // timeScale survives scene loads, so after game over or a pause it would still be 0 when
        // OnReplay or OnNextButton loads a scene; resetting it here restarts the timeline.
        Time.timeScale = 1.0f;
        PlayPanel.SetActive(true);
        PausePanel.SetActive(false);
        GameOvrPanel.SetActive(false);
        Cage.GetComponent<Animator>().Play("CageIdle");
    }

    void Update()
    {
        // Update still runs while timeScale is 0, so Escape is checked even while paused; it is
        // ignored once the game-over panel is showing.
        if (Input.GetKey(KeyCode.Escape) && GameOvrPanel.activeSelf == false)
        {
            OnPauseClicked();
        }

        TotalTime += Time.deltaTime;
        CurrentTime = TotalTime + timeDiffrence;
        // Driven by real time rather than scaled time, so the pendulum keeps swinging ±10 degrees
        // while paused or after game over, with one full swing about every 6.28 s.
        Pandulm.transform.rotation = Quaternion.Euler(0, 0, Mathf.Cos(Time.realtimeSinceStartup * 1) * 10);
        //Frame 1
        if (CurrentTime > 2f && CurrentTime < 4f)
        {
            // Translate uses local space; for the camera this pans right about 4 units over the 2
            // s window.
            Camera.main.transform.Translate(Vector2.right * 2 * Time.deltaTime);
        }

        //Frame 2 Run Slow
        if (CurrentTime > 3f && CurrentTime < 6f)
        {
            // All Mouse moves use local space, so direction follows its rotation: after the 270° Z
            // rotation below, Vector2.left carries the mouse upward, and with a 180° Y rotation it
            // carries it right.
            Mouse.transform.Translate(Vector2.left * 1.2f * Time.deltaTime);
        }

        if (CurrentTime > 10.5f && CurrentTime < 11f)
        {
            // This window overlaps the fast-run window up to 11 s, which keeps translating the
            // hidden Mouse, while the 10.5–10.7 s block snaps it back to its top start spot.
            ShockMouse.SetActive(true);
            Mouse.SetActive(false);

        }

        //Hour Needle Moves
        if (CurrentTime > 6f && CurrentTime < 6.2f)
        {
            // Short windows like this one last about 0.2 s and simply repeat the same snap every
            // frame inside them; a frame longer than the window could skip it.
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 270);
        }

        if (CurrentTime > 13f && CurrentTime < 13.2f)
        {
            // The clock needles are snapped to fixed angles at four points in the script rather
            // than rotated smoothly.
            HoursNeedle.transform.rotation = Quaternion.Euler(0, 0, 60);
            MinutsNeedle.transform.rotation = Quaternion.Euler(0, 0, 90);
        }

        if (CurrentTime > 31.4f && CurrentTime < 31.6f)
        {
            HoursNeedle.transform.rotation = Quaternion.Euler(0, 0, 33);
        }

        if (CurrentTime > 46f && CurrentTime < 46.2f)
        {
            HoursNeedle.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        if (CurrentTime > 59.5f && CurrentTime < 60f)
        {
            HoursNeedle.transform.rotation = Quaternion.Euler(0, 0, -30);
        }

        //Frame 3 Run Fast
        if (CurrentTime > 6.2f && CurrentTime < 11f)
        {
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            Mouse.transform.Translate(Vector2.left * 2.5f * Time.deltaTime);
        }

        //Frame 4 Camera zoom
        if (CurrentTime > 6f && CurrentTime < 9f)
        {
            zoomTime = zoomTime + Time.deltaTime;
            // zoomTime only grows inside this window, so the zoom holds its last size afterwards.
            // The inner SmoothStep eases zoomTime/25 from 0.1 towards 12 and the outer one clamps
            // that to 1, so over 3 s the size goes from about 6.9 to about 5.2 and stays there
            // until the camera is reset at 75 s.
            Camera.main.orthographicSize = Mathf.SmoothStep(7f, 4f, Mathf.SmoothStep(0.1f, 12f, zoomTime / speed));
        }

        if (CurrentTime > 7f && CurrentTime < 10.5f)
        {
            Camera.main.transform.Translate(Vector2.up * 3 * Time.deltaTime);
        }

        if (CurrentTime > 10.5f && CurrentTime < 10.7f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 0);
            // Parks the hidden Mouse at its top start point; the same spot is reused at 32 s and
            // 46 s before each later shock-and-fall sequence.
            Mouse.transform.position = new Vector3(6.76f, 3.93f, 0);
        }

        //Frame 5 Mouse falling
        if (CurrentTime > 14.5f && CurrentTime < 17f)
        {
            ShockMouse.SetActive(false);
            Mouse.SetActive(false);
            FallingMouse.SetActive(true);
            // The falling variant moves right in its own local space while the camera drops 5
            // units per second to follow it.
            FallingMouse.transform.Translate(Vector2.right * 5 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 5 * Time.deltaTime);
        }

        if (CurrentTime > 17f && CurrentTime < 17.2f)
        {
            // The 180° Y rotation mirrors the sprite, so the next window's left move sends it to
            // the right across the screen.
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 0);
            Mouse.transform.position = new Vector3(9.033f, -8.86f, 0);
            FallingMouse.SetActive(false);
            Mouse.SetActive(true);
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            Cat.GetComponent<Animator>().Play("CatMewing");
        }

        //Frame 6 Mouse Catch by Cat
        if (CurrentTime > 17.2f && CurrentTime < 21f)
        {
            Camera.main.transform.Translate(Vector2.right * 2.2f * Time.deltaTime);
            Mouse.transform.Translate(Vector2.left * 3 * Time.deltaTime);
        }

        if (CurrentTime > 21f && CurrentTime < 22f)
        {
            Cat.GetComponent<Animator>().Play("CatSleeping");

            // Alpha falls by about 1 over this one-second window and the next window adds it back
            // at the same rate, making the mouse fade out and in.
            Mouse.GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, 1 * Time.deltaTime);
        }

        if (CurrentTime > 22f && CurrentTime < 23f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 0);
            Mouse.GetComponent<SpriteRenderer>().color += new Color(0f, 0f, 0f, 1 * Time.deltaTime);
        }

        if (CurrentTime > 23f && CurrentTime < 24f)
        {
            Mouse.GetComponent<Animator>().Play("MouseLooking");
        }

        if (CurrentTime > 24f && CurrentTime < 27f)
        {
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            Mouse.transform.Translate(Vector2.left * 4.2f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.left * 4 * Time.deltaTime);
        }

        if (CurrentTime > 27f && CurrentTime < 27.2f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 270);
        }
        
        //Frame 7 Bomb fall on space
        if (CurrentTime > 27.2f && CurrentTime < 32f)
        {
            Camera.main.transform.Translate(Vector2.up * 1.9f * Time.deltaTime);
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            Mouse.transform.Translate(Vector2.left * 2.5f * Time.deltaTime);
            // Re-placing FallingMouse every frame here resets it to the same start point, so the
            // fall at 34 s begins where the first fall did.
            FallingMouse.transform.position = new Vector3(7.78f, 3.13f, 0);
        }

        if (CurrentTime > 32f && CurrentTime < 33f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 0);
            Mouse.transform.position = new Vector3(6.76f, 3.93f, 0);
        }

        if (CurrentTime > 32.2f && CurrentTime < 34f)
        {
            // Starts 0.2 s after the snap at 32 s, so during 32–32.2 s the Mouse is shown at the
            // parked spot before the shock variant replaces it.
            Mouse.SetActive(false);
            ShockMouse.SetActive(true);
        }

        //Frame 8 fall on Present Space 
        if (CurrentTime > 34f && CurrentTime < 37f)
        {
            ShockMouse.SetActive(false);
            FallingMouse.SetActive(true);
            FallingMouse.transform.Translate(Vector2.right * 5 * Time.deltaTime);
            // Two translates in one frame combine into a diagonal pan, down 3.1 and left 4.1 units
            // per second.
            Camera.main.transform.Translate(Vector2.down * 3.1f * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.left * 4.1f * Time.deltaTime);
        }

        //Frame 9
        if (CurrentTime > 40.5f && CurrentTime < 42.5f)
        {
            Mouse.SetActive(true);
            FallingMouse.SetActive(false);
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 270);
            // Position is snapped every frame until 42.5 s, and the 40–46 s block below then adds
            // one frame's step, so the mouse only starts climbing once this window ends.
            Mouse.transform.position = new Vector3(7.57f, -7.49f, 0);
            Camera.main.transform.Translate(Vector2.right * 6 * Time.deltaTime);
        }

        if (CurrentTime > 40f && CurrentTime < 46f)
        {
            Mouse.transform.Translate(Vector2.left * 3 * Time.deltaTime);
        }

        if (CurrentTime > 42f && CurrentTime < 45f)
        {
            Camera.main.transform.Translate(Vector2.up * 3 * Time.deltaTime);
        }

        //Frame 10
        if (CurrentTime > 46f && CurrentTime < 46.2f)
        {
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            // The Y rotation here is 10°, not the 0° used at the other resets.
            Mouse.transform.rotation = Quaternion.Euler(0, 10, 0);
            Mouse.transform.position = new Vector3(6.76f, 3.93f, 0);
            FallingMouse.SetActive(false);
            Mouse.SetActive(true);
            // Resets FallingMouse to its start point for the fall that begins at 49 s.
            FallingMouse.transform.position = new Vector3(7.78f, 3.13f, 0);
        }

        //Frame 11

        if (CurrentTime > 46.5f && CurrentTime < 49f)
        {
            Mouse.SetActive(false);
            ShockMouse.SetActive(true);
        }

        if (CurrentTime > 49f && CurrentTime < 51f)
        {
            ShockMouse.SetActive(false);
            FallingMouse.SetActive(true);
            FallingMouse.transform.Translate(Vector2.right * 5 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 3.1f * Time.deltaTime);
        }

        //Frame 12
        if (CurrentTime > 51f && CurrentTime < 51.2f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 0);
            Mouse.transform.position = new Vector3(9.033f, -8.86f, 0);
            FallingMouse.SetActive(false);
            Mouse.SetActive(true);
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
        }

        if (CurrentTime > 51.5f && CurrentTime < 54.5f)
        {
            Mouse.transform.Translate(Vector2.left * 4 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.right * 4 * Time.deltaTime);
        }
        //Frame 13 open Bulb
        if (CurrentTime > 55.5f && CurrentTime < 56f)
        {
            Bulb.SetActive(true);
            Mouse.SetActive(false);
            IdeaMouse.SetActive(true);
        }

        if (CurrentTime > 55.6f && CurrentTime < 56f)
        {
            // Mouse is hidden at this point; the rotation is cleared before it is shown again.
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        //Frame 14
        if (CurrentTime > 56f && CurrentTime < 59f)
        {
            IdeaMouse.SetActive(false);
            Bulb.SetActive(false);
            HeadphoneMouse.SetActive(true);
            Camera.main.transform.Translate(Vector2.left * 4 * Time.deltaTime);
            HeadphoneMouse.transform.Translate(Vector2.left * 6 * Time.deltaTime);

        }

        //Frame 15 
        if (CurrentTime > 59f && CurrentTime < 59.5f)
        {
            HeadphoneMouse.transform.Translate(Vector2.left * 4 * Time.deltaTime);
            HeadphoneMouse.transform.Translate(Vector2.down * 4 * Time.deltaTime);
        }

        if (CurrentTime > 59.5f && CurrentTime < 59.6f)
        {
            // Swaps the standalone headphone for the cat's headphone version at the same time the
            // hour needle snaps to -30°.
            Headphone.SetActive(false);
            CatHeadPhone.SetActive(true);
        }

        if (CurrentTime > 59.6f && CurrentTime < 60f)
        {
            HeadphoneMouse.transform.rotation = Quaternion.Euler(0, 180, 0);
        }

        //Frame 16
        if (CurrentTime > 59.8f && CurrentTime < 61.2f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 270);
            // Mouse is still hidden here; it is placed and rotated in advance so it appears in
            // place when reactivated at 61.2 s.
            Mouse.transform.position = new Vector3(7.58f, -7.75f, -1.048f);
            HeadphoneMouse.transform.Translate(Vector2.left * 4 * Time.deltaTime);
            HeadphoneMouse.transform.Translate(Vector2.up * 1 * Time.deltaTime);
        }

        //Frame 17
        if (CurrentTime > 61.2f && CurrentTime < 63f)
        {
            HeadphoneMouse.SetActive(false);
            Mouse.SetActive(true);
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            Mouse.transform.Translate(Vector2.left * 6 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.up * 4 * Time.deltaTime);
        }

        //Frame 18
        if (CurrentTime > 63f && CurrentTime < 63.2f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 0);
            Mouse.transform.position = new Vector3(6.08f, 4.05f, -1.04f);
        }

        //Frame 19
        if (CurrentTime > 63.2f && CurrentTime < 64.5f)
        {
            Mouse.transform.Translate(Vector2.left * 5 * Time.deltaTime);
        }

        //Frame 20
        if (CurrentTime > 64.5f && CurrentTime < 64.7f)
        {
            // A -270° Z rotation points local left downward, so the next window's left move sends
            // the mouse down together with the camera.
            Mouse.transform.rotation = Quaternion.Euler(0, 0, -270);
        }

        //Frame 21
        if (CurrentTime > 64.6f && CurrentTime < 67f)
        {
            Mouse.transform.Translate(Vector2.left * 5 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.down * 3 * Time.deltaTime);
        }

        //Frame 22
        if (CurrentTime > 67f && CurrentTime < 67.2f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
        //Frame 23
        if (CurrentTime > 67.2f && CurrentTime < 69f)
        {
            Mouse.GetComponent<Animator>().Play("MouseFastWalking");
            Mouse.transform.Translate(Vector2.left * 8 * Time.deltaTime);
            Camera.main.transform.Translate(Vector2.left * 7 * Time.deltaTime);
        }

        //Frame 24
        if (CurrentTime > 68.5f && CurrentTime < 69.5f)
        {
            // Overlaps the end of the fast left run, adding a downward drift from 68.5 s to 69 s
            // and continuing alone until 69.5 s.
            Mouse.transform.Translate(Vector2.down * 2 * Time.deltaTime);
        }
        //Frame 25
        if (CurrentTime > 69.5f && CurrentTime < 70f)
        {
            // The cage animation starts while Mice moves right at 1 unit per second for half a
            // second.
            Cage.GetComponent<Animator>().Play("CageAnim");
            Mice.transform.Translate(Vector2.right * 1 * Time.deltaTime);

        }

        //Frame 26
        if (CurrentTime > 70f && CurrentTime < 72f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 0);
            Mice.transform.rotation = Quaternion.Euler(0, 180, 0);
            Mice.GetComponent<Animator>().Play("MiceWalking");
        }
        //Frame 27
        if (CurrentTime > 72f && CurrentTime < 73f)
        {
            // Swaps the walking mice for the running variant, which then moves in step with Mouse
            // on the same diagonal.
            Mice.SetActive(false);
            MiceRunning.SetActive(true);
            Mouse.transform.Translate(Vector2.left * 2 * Time.deltaTime);
            Mouse.transform.Translate(Vector2.up * 2 * Time.deltaTime);

            MiceRunning.transform.Translate(Vector2.left * 2 * Time.deltaTime);
            MiceRunning.transform.Translate(Vector2.up * 2 * Time.deltaTime);
        }
        //Frame 28
        if (CurrentTime > 73f && CurrentTime < 75f)
        {
            Mouse.transform.Translate(Vector2.left * 4 * Time.deltaTime);
            MiceRunning.transform.Translate(Vector2.left * 4 * Time.deltaTime);
        }

        //Frame 28
        if (CurrentTime > 75f && CurrentTime < 75.2f)
        {
            // The snaps in this window and the camera reset below both start at 75 s, so the chase
            // continues from a new spot in a full-scene view.
            Mouse.transform.position = new Vector3(-0.83f, -6.96f, -1.04f);
            MiceRunning.transform.position = new Vector3(-0.86f, -5.56f, -3.2f);
        }
        //Frame 29
        if (CurrentTime > 75.2f && CurrentTime < 77f)
        {
            MiceRunning.transform.rotation = Quaternion.Euler(0, 180, 270);
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 270);

            MiceRunning.transform.Translate(Vector2.left * 5.5f * Time.deltaTime);
            Mouse.transform.Translate(Vector2.left * 5.5f * Time.deltaTime);
        }
        //Frame 30
        if (CurrentTime > 75f && CurrentTime < 76f)
        {
            // The camera is placed at -10 on Z and widened to size 13, replacing the zoom left
            // from the 6–9 s window.
            Camera.main.transform.position = new Vector3(0, 0, -10);
            Camera.main.orthographicSize = 13;
        }

        //Frame 31
        if (CurrentTime > 77f && CurrentTime < 77.2f)
        {
            Mouse.transform.position = new Vector3(0.41f, 3.83f, -1.04f);
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 0);
            MiceRunning.transform.position = new Vector3(1.28f, 3.93f, -3.2f);
            MiceRunning.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        //Frame 32
        if (CurrentTime > 77.2f && CurrentTime < 78f)
        {
            MiceRunning.transform.Translate(Vector2.left * 6 * Time.deltaTime);
            Mouse.transform.Translate(Vector2.left * 6 * Time.deltaTime);
        }
        //Frame 33
        if (CurrentTime > 78f && CurrentTime < 78.2f)
        {
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 90);
            MiceRunning.transform.rotation = Quaternion.Euler(0, 180, 90);
            Mouse.transform.position = new Vector3(7.63f, 1.02f, -1.04f);
            MiceRunning.transform.position = new Vector3(7.59f, 1.86f, -3.2f);
        }
        //Frame 34
        if (CurrentTime > 78.2f && CurrentTime < 80f)
        {
            Mouse.transform.Translate(Vector2.left * 5 * Time.deltaTime);
            MiceRunning.transform.Translate(Vector2.left * 5 * Time.deltaTime);
        }

        //Frame 35
        if (CurrentTime > 80f && CurrentTime < 80.2f)
        {
            MiceRunning.transform.position = new Vector3(6.63f, -8.06f, -3.2f);
            MiceRunning.transform.rotation = Quaternion.Euler(0, 180, 0);
            Mouse.transform.position = new Vector3(6.63f, -8.06f, -3.2f);
            Mouse.transform.rotation = Quaternion.Euler(0, 180, 0);
        }
        //Frame 36
        if (CurrentTime > 80.2f && CurrentTime < 83f)
        {
            Mouse.transform.Translate(Vector2.left * 5 * Time.deltaTime);
            MiceRunning.transform.Translate(Vector2.left * 5 * Time.deltaTime);

        }
        //GameOver
        if (CurrentTime > 83f)
        {
            // Setting timeScale to 0 also stops TotalTime, so this condition stays true and the
            // scene stays frozen on the game-over panel.
            GameOvrPanel.SetActive(true);
            Time.timeScale = 0.0f;
        }

    }
    public void OnNextButton()
    {
        // Loads the next scene by build index; Start in a scene that has this script resets
        // timeScale.
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void OnPauseClicked()
    {
        // The counter increases before the test, so the interstitial shows on the 2nd, 4th and
        // every other even pause.
        pause_ad_counter++;
        if (pause_ad_counter % 2 == 0 && pause_ad_counter != 0)
        {
            admob_To_call.instance.showInterstitial();
        }
        PoemAudio.Pause();
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(true);
        PlayPanel.SetActive(false);
        // With timeScale 0, TotalTime stops and every deltaTime-based move becomes zero, while the
        // fixed snaps in the current window still run each frame.
        Time.timeScale = 0f;
        Debug.Log("Pause Clicked...");
    }
    public void OnResumeClicked()
    {
        PoemAudio.Play();
        // Restores the normal rate so TotalTime and all moves continue from where the pause left
        // them.
        Time.timeScale = 1;
        PlayPanel.SetActive(true);
        GameOvrPanel.SetActive(false);
        PausePanel.SetActive(false);
    }

    public void OnReplay()
    {
        // Reloads the scene by name; timeScale is not reset here but by Start after the load.
        Application.LoadLevel("HickoryDickory");
    }
    public void OnHomeClicked()
    {
        // timeScale is restored before the load because a paused or finished scene leaves it at 0
        // and it survives scene changes.
        Time.timeScale = 1.0f;
        admob_To_call.instance.showInterstitial();
        // A static field, so its value stays set across the scene reload on the next line.
        StaticVariables.isBackPressed = true;
        Application.LoadLevel(Application.loadedLevel);
    }

}
