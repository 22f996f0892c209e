/*
 * Drives the in-game HUD for the level stored under Selected_level: Awake reads that level and the
 * unlock progress, Start sets the timer label and finds the sound and ad objects, and the public
 * handlers open the objective, pause, win, fail and rate dialogs. Dialogs change Time.timeScale to
 * a small value that slows the game rather than halting it, and restart, home and vs-mode restart
 * set it back to 1 before loading a scene. A win credits coins at once, while a coroutine shows an
 * ad, waits, then raises the win panel and stores the new unlock. Handlers using SoundManager or
 * adsCallingManager depend on Start having run.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DrasaRo.TapIninique.Constants;

public class GamePlayHud : MonoBehaviour
{
    int SelectedLevel;

    public Image parkingFiller;


    public GameObject JoyStick;
    public GameObject PauseDialog;
    public GameObject LevelComplete;
    public GameObject LevelFail;
    public GameObject rateUs;
    public GameObject Objectivedialog;
    public Text Objective;

    public Text Timer;

    bool isLevelComplete;

    GameObject SoundManager;

    public GameObject GameplayMusic;

    public GameObject TimerPanel;

    bool isLevelfail = false;

    LevelController LC;

    AdsCallingManager adsCallingManager;

    level1loaded LL;

    /// <summary>
    /// Level being played, read once in Awake with 1 as the default; setTimer, ShowObjective and
    /// the win coroutine all branch on it.
    /// </summary>
    public int selectedLevel;
    /// <summary>
    /// Highest level reached as stored under unlockLevel; refreshed after each win in
    /// ShowLevelComplete.
    /// </summary>
    public int unlockedLevel;

    /// <summary>
    /// Starting time for the level, copied from the Constant table by setTimer; it stays 0 for a
    /// level outside 1 to 10.
    /// </summary>
    public int timeValue;
    public int temp;
    public int checker;



    /// <summary>
    /// Awake runs before Start, so selectedLevel is already filled when setTimer reads it.
    /// </summary>
    void Awake()
    {
        selectedLevel = PlayerPrefs.GetInt("Selected_level", 1);
        unlockedLevel = PlayerPrefs.GetInt("unlockLevel", 1);
    }


    /// <summary>
    /// Only levels 1 to 10 have a time entry; for any other level neither timeValue nor the Timer
    /// label is touched, so the label keeps the text the scene gave it.
    /// </summary>
    void setTimer()
    {
        if (selectedLevel == 1)
        {
            timeValue = Constant.timeLevel1;
            Timer.text = timeValue.ToString();
        }
        else if (selectedLevel == 2)
        {
            timeValue = Constant.timeLevel2;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 3)
        {
            timeValue = Constant.timeLevel3;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 4)
        {
            timeValue = Constant.timeLevel4;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 5)
        {
            timeValue = Constant.timeLevel5;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 6)
        {
            timeValue = Constant.timeLevel6;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 7)
        {
            timeValue = Constant.timeLevel7;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 8)
        {
            timeValue = Constant.timeLevel8;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 9)
        {
            timeValue = Constant.timeLevel9;
            Timer.text = timeValue.ToString();

        }
        else if (selectedLevel == 10)
        {
            timeValue = Constant.timeLevel10;
            Timer.text = timeValue.ToString();

        }

    }

    /// <summary>
    /// Levels 1 to 12 each show their own objective text; the order of steps differs between
    /// branches, but each ends at the same slowed time scale.
    /// </summary>
    public void ShowObjective()
    {
        if (selectedLevel == 1)
        {
            Time.timeScale = 0.01f;
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective1;

        }
        else if (selectedLevel == 2)
        {
            Time.timeScale = 0.01f;
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective2;
        }

        else if (selectedLevel == 3)
        {
            Time.timeScale = 0.01f;
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective3;
        }

        else if (selectedLevel == 4)
        {
            Time.timeScale = 0.01f;
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective4;
        }

        else if (selectedLevel == 5)
        {
            Time.timeScale = 0.01f;
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective5;
        }

        else if (selectedLevel == 6)
        {
            Time.timeScale = 0.01f;
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective6;
        }

        else if (selectedLevel == 7)
        {
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective7;
        }

        else if (selectedLevel == 8)
        {
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective8;
            Time.timeScale = 0.01f;
        }

        else if (selectedLevel == 9)
        {
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective9;
            Time.timeScale = 0.01f;
        }

        else if (selectedLevel == 10)
        {
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective10;
            Time.timeScale = 0.01f;
        }
        else if (selectedLevel == 11)
        {
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective11;
            Time.timeScale = 0.01f;
        }
        else if (selectedLevel == 12)
        {
            Objectivedialog.SetActive(true);
            Objective.text = Constant.PickObjective12;
            Time.timeScale = 0.01f;
        }
        // This runs for every level, so even a level with no objective text is slowed to 1% speed
        // until CloseObjectiveDialog sets the scale back to 1.
        Time.timeScale = 0.01f;
    }

    /// <summary>
    /// Undoes ShowObjective by restoring normal speed and hiding the dialog.
    /// </summary>
    public void CloseObjectiveDialog()
    {
        Time.timeScale = 1;
        Objectivedialog.SetActive(false);
    }


    void Start()
    {
        setTimer();



        Application.targetFrameRate = 300;
        // Both lookups happen here and are used by most handlers below, so those handlers cannot
        // work before Start has run.
        adsCallingManager = FindObjectOfType<AdsCallingManager>();
        this.SoundManager = GameObject.FindGameObjectWithTag("Sound");
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Coins are paid at once, while the win panel appears only after the coroutine's delay; sound
    /// 2 plays here and sound 1 plays later when the panel opens.
    /// </summary>
    public void ShowLevelCompleteDialog()
    {
        StartCoroutine(ShowLevelComplete());
        this.SoundManager.GetComponent<SoundManager>().PlaySound(2);


        // This reads the stored level again, not the selectedLevel field; a missing key is level 1,
        // as in Awake.
        switch (PlayerPrefs.GetInt("Selected_level", 1))
        {
            case 1:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level", 1));
                // Each of levels 1 to 10 pays the same 1000 into TotalAmount, so 2500 stored
                // becomes 3500; any other level earns nothing here.
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount" , 0) + 1000);
                break;
            case 2:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 3:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 4:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 5:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 6:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 7:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 8:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);
                break;
            case 9:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);

                break;
            case 10:
                Debug.Log("Selected Level is " + PlayerPrefs.GetInt("Selected_level"));
                PlayerPrefs.SetInt("TotalAmount", PlayerPrefs.GetInt("TotalAmount", 0) + 1000);

                break;
        }


    }

    IEnumerator ShowLevelComplete()
    {


        // The ad is requested before the wait, so it shows while the win panel is still hidden.
        adsCallingManager.showAdds();
        // WaitForSeconds counts scaled time, so under the 0.01 scale that ShowObjective sets,
        // these 2 seconds would take about 200 real seconds.
        yield return new WaitForSeconds(2);
        this.SoundManager.GetComponent<SoundManager>().PlaySound(1);

        // The rate prompt can appear only after winning level 2, and only while the stored rate
        // status is still false.
        if (selectedLevel == 2)
        {
            if (!Constant.GetRateUsStatus())
            {
                rateUs.SetActive(true);

            }
        }

        LevelComplete.SetActive(true);
        // The win unlocks the level after this one; replaying an earlier level unlocks nothing
        // more. A missing key counts from 1, as in Awake.
        PlayerPrefs.SetInt("unlockLevel", Mathf.Max(PlayerPrefs.GetInt("unlockLevel", 1), selectedLevel + 1));
        // Example: finishing level 3 with 2 stored gives max(2, 4) = 4, while with 6 stored the
        // value stays 6; this field then mirrors the stored result.
        unlockedLevel = PlayerPrefs.GetInt("unlockLevel", 1);
        Debug.Log("My Unlocked Level" + PlayerPrefs.GetInt("unlockLevel"));
        // Level 10 loads the menu right after the panel is activated, so the new scene replaces
        // that panel.
        if (selectedLevel == 10)
        {
            SceneManager.LoadScene("StandKillingMenu");

        }

    }

    public void ShowFailedDialog()
    {
        StartCoroutine(ShowDialog());
    }

    /// <summary>
    /// Follows the same timing as the win path: an ad, 2 scaled seconds, then the fail sound and
    /// panel.
    /// </summary>
    IEnumerator ShowDialog()
    {


        adsCallingManager.showAdds();
        yield return new WaitForSeconds(2);
        this.SoundManager.GetComponent<SoundManager>().PlaySound(2);
        LevelFail.SetActive(true);


    }

    public void OnRestartPressed()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        // timeScale is static and survives scene loads, so it is reset before reloading; otherwise
        // a restart from pause would begin at 0.001 speed.
        Time.timeScale = 1;
        PauseDialog.SetActive(false);
        SceneManager.LoadScene("StandKillingZombies");
    }

    public void OnHomePressed()
    {
        adsCallingManager.showAdds();
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        Time.timeScale = 1;
        PauseDialog.SetActive(false);
        SceneManager.LoadScene("StandKillingMenu");
    }
    public void OnNextPressed()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);

        Constant.Isnext = true;
        // A missing key counts as 1, so the next level becomes 2; the reloaded scene's Awake then
        // reads the new value. Constant.Isnext is set as a shared flag for that scene.
        PlayerPrefs.SetInt("Selected_level", PlayerPrefs.GetInt("Selected_level", 1) + 1);

        SceneManager.LoadScene("StandKillingZombies");
    }
    public void OnPausePressed()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        adsCallingManager.showAdds();
        // Slows the game to 0.1% speed rather than stopping it; resume, restart and home all set
        // it back to 1.
        Time.timeScale = 0.001f;
        PauseDialog.SetActive(true);
    }

    public void OnResumePressed()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        Time.timeScale = 1;
        PauseDialog.SetActive(false);
    }

    public void OnBackPressed()
    {
        adsCallingManager.showAdds();
    }


    public void RateUs()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        rateUs.SetActive(false);
        // Setting the status to true stops ShowLevelComplete from offering the prompt again.
        Constant.SetRateUsStatus(true);
        Application.OpenURL("market://details?id=" + Constant.Package_Name);


    }

    public void RateUsLater()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        rateUs.SetActive(false);
        // Dismissing also sets the status to true, so choosing later suppresses the prompt in the
        // same way as rating does.
        Constant.SetRateUsStatus(true);

    }

    public void OnReStartVsMode()
    {
        this.SoundManager.GetComponent<SoundManager>().PlaySound(0);
        // Reset before loading VsModeScene for the same reason as in OnRestartPressed, since the
        // scale carries over to the new scene.
        Time.timeScale = 1;
        SceneManager.LoadScene("VsModeScene");
    }


}
