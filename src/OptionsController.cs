using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Options screen. It reaches MusicController, AchievementsController and PurchasesController
/// through their static instance fields, so those objects must already exist when this scene opens.
/// </summary>
public class OptionsController : MonoBehaviour {
    [SerializeField] private Button musicButton;
    [SerializeField] private Button loginButton;
    [SerializeField] private Button moreGamesButton;
    [SerializeField] private Button rateAppButton;
    [SerializeField] private Button removeAdsButton;

    /// <summary>
    /// Index 0 is the music-on icon and index 1 the music-off icon. Both arrays need two sprites,
    /// and loginIcons uses index 0 for signed in and 1 for signed out.
    /// </summary>
    [SerializeField] private Sprite[] musicIcons;
    [SerializeField] private Sprite[] loginIcons;

    // Use this for initialization
    void Start() {
        CheckToPlayTheMusic();
        // Sign-in finishes asynchronously and nothing calls back into this screen, so the button
        // is polled instead of being set once.
        StartCoroutine(RefreshLoginButtonRoutine());
    }


    public void GoBackToMainMenu() {
        SceneManager.LoadScene("MainMenu");
    }


    // Unmute or mute the music
    void CheckToPlayTheMusic() {
        // Check if the music is playable
        if (GamePreferences.GetMusicState() == 1) {
            // Only a stored 1 counts as on. An unset key reads as 0, so music stays off until
            // something stores 1.
            MusicController.instance.PlayMusic(true);
            musicButton.image.sprite = musicIcons[0];
        }
        else {
            MusicController.instance.PlayMusic(false);
            musicButton.image.sprite = musicIcons[1];
        }

    }


    // Pressed "Enable or Disable"
    public void EnableDisableMusic() {

        // We can enable it here
        if (GamePreferences.GetMusicState() == 0) {
            // Set the preferences to enable the music
            GamePreferences.SetMusicState(1);
            // Also, play the background music
            MusicController.instance.PlayMusic(true);
            // Change the button
            musicButton.image.sprite = musicIcons[0];
        }
        // we can disable here
        else {
            // Set the preferences to disable the music
            GamePreferences.SetMusicState(0);
            // Also, STOP the background music
            MusicController.instance.PlayMusic(false);
            // Change the button
            musicButton.image.sprite = musicIcons[1];
        }
    }


    // Pressed "Log in to GOOGLE Play Games" button
    public void ConnectDisconnectPlayServices() {
        AchievementsController.instance.ConnectOrDisconnectOnGooglePlayGames();

    }

    
    // Pressed "More Games" button
    public void OpenMarketDeveloperApps() {
        string devName = "garteno";
        Application.OpenURL("market://search?q=" + devName);
    }

    
    // Pressed "Rate App" button
    public void OpenMarketAppPage() {
        string appPackage = "com.garteno.monkeymike";
        Application.OpenURL("market://details?id=" + appPackage);
    }


    // Pressed "Remove ads" Button
    public void RemoveAds() {
        PurchasesController.instance.BuyNoAds();
    }


    // Refresh the Login button
    public void RefreshLoginButton() {
        
		if (AchievementsController.instance.IsUserAuthenticated()) {
            // GetComponentInChildren checks the button's own GameObject first, so the icon goes on
            // the first Image found there.
            loginButton.GetComponentInChildren<Image>().sprite = loginIcons[0];
        }
        else {
            loginButton.GetComponentInChildren<Image>().sprite = loginIcons[1];
        }
    }

    
    // Refresh the Login button when the player is logged in with a delay
    IEnumerator RefreshLoginButtonRoutine() {
        // Runs every 2 seconds until Unity stops the coroutine when this object is disabled or
        // destroyed.
        while (true) {
            RefreshLoginButton();
            yield return new WaitForSeconds(2);
        }
    }
}
