/*
 * On start it shows the banner ad and keeps the screen awake; Play loads the next scene in build
 * order behind a loading overlay whose radial fill and percentage text follow the async load, and
 * the other buttons open store pages or quit.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MyMainMenu : MonoBehaviour
{
    AsyncOperation ao;

    public GameObject loadingBG;
    public Image loadingRadial;
    public Text loadingText;

    void Start()
    {
        GameObject.FindGameObjectWithTag("AdsManager").GetComponent<AdsManager>().ShowBanner();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    public void Play()
    {
        // Relies on the menu being followed by a scene at build index plus one.
        LoadLevel(SceneManager.GetActiveScene().buildIndex + 1);
    }

    void LoadLevel(int sceneIndex)
    {
        loadingBG.SetActive(true);
        StartCoroutine(LoadLevelWithProgress(sceneIndex));
    }

    public void More()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Developer+Studio");
    }

    public void Rate()
    {
        Application.OpenURL("http://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
    }

    public void PromotionUrl(string appId)
    {
        Application.OpenURL("http://play.google.com/store/apps/details?id=" + appId);
    }

    public void ExitButton()
    {
        Application.Quit();
    }

    IEnumerator LoadLevelWithProgress(int sceneIndex)
    {
        ao = SceneManager.LoadSceneAsync(sceneIndex);
        while (!ao.isDone)
        {
            loadingRadial.fillAmount = ao.progress;
            loadingText.text = ((int)(ao.progress * 100)) + "%";
            // When progress reads exactly 0.9 the display jumps to 100% and scene activation is
            // allowed, letting the load finish.
            if (ao.progress == 0.9f)
            {
                loadingRadial.fillAmount = 1;
                loadingText.text = 100 + "%";
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }



}
