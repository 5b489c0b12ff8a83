using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

/// <summary>
/// Keeps one instance alive across scenes. It signs in to Google Play Games, reports achievements,
/// and stores each unlock in a GamePreferences flag so the unlock is reported only once.
/// </summary>
public class AchievementsController : MonoBehaviour {
    public static AchievementsController instance;

    /// <summary>
    /// ReportProgress identifies each achievement by these exact strings. A wrong string reports to
    /// a different achievement or to none.
    /// </summary>
    private string ACHIEVEMENT_25_BANANAS = "<ACHIEVEMENT_25_BANANAS_ID>";
    private string ACHIEVEMENT_50_BANANAS = "<ACHIEVEMENT_50_BANANAS_ID>";
    private string ACHIEVEMENT_100_BANANAS = "<ACHIEVEMENT_100_BANANAS_ID>";
    private string ACHIEVEMENT_200_BANANAS = "<ACHIEVEMENT_200_BANANAS_ID>";
    private string ACHIEVEMENT_1000_TOTAL = "<ACHIEVEMENT_1000_TOTAL_ID>";
    private string ACHIEVEMENT_2500_TOTAL = "<ACHIEVEMENT_2500_TOTAL_ID>";
    private string ACHIEVEMENT_5000_TOTAL = "<ACHIEVEMENT_5000_TOTAL_ID>";
    private string ACHIEVEMENT_10000_TOTAL = "<ACHIEVEMENT_10000_TOTAL_ID>";
    private string ACHIEVEMENT_10_SPIKES = "<ACHIEVEMENT_10_SPIKES_ID>";
    private string ACHIEVEMENT_50_SPIKES = "<ACHIEVEMENT_50_SPIKES_ID>";
    private string ACHIEVEMENT_100_SPIKES = "<ACHIEVEMENT_100_SPIKES_ID>";
    private string ACHIEVEMENT_NO_BANANAS = "<ACHIEVEMENT_NO_BANANAS_ID>";
    private string ACHIEVEMENT_SPIKY = "<ACHIEVEMENT_SPIKY_ID>";
    private string ACHIEVEMENT_MONKEY_PLAYER = "<ACHIEVEMENT_MONKEY_PLAYER_ID>";
    private string ACHIEVEMENT_MONKEY_ENTHUSIAST = "<ACHIEVEMENT_MONKEY_ENTHUSIAST_ID>";
    private string ACHIEVEMENT_MONKEY_FAN = "<ACHIEVEMENT_MONKEY_FAN_ID>";
    private string ACHIEVEMENT_MONKEY_ADDICTED = "<ACHIEVEMENT_MONKEY_ADDICTED_ID>";



    /// <summary>
    /// Runs in Awake so instance is set before the Start of objects loaded with it.
    /// </summary>
    void Awake() {
        // Instance Of the Class
        MakeSingleton();
    }


    /// <summary>
    /// Activate makes Play Games the active Social platform. It must run before the first
    /// Social.localUser call, or those calls go to Unity's default platform.
    /// </summary>
    void Start() {
        // Prepare to the platform Google Play Games services
        PlayGamesPlatform.Activate();
        // Connect to the Google Play Games
        ConnectOnGooglePlayGames();
    }
    

    void MakeSingleton() {
        // A copy that arrives with a reloaded scene finds instance already set and destroys its
        // whole GameObject. Nothing else should live on that GameObject.
        if (instance != null) {
            // One already exists
            Destroy(gameObject);
        }
        else {
            // Create the class
            instance = this;
            // Keep it alive between scenes
            DontDestroyOnLoad(gameObject);
        }
    }

    
    // (OR) Log out of GOOGLE Play Games or Log in 
    public void ConnectOrDisconnectOnGooglePlayGames() {
        // The current sign-in state decides the direction. Signed in means sign out; anything else
        // starts a sign-in.
        if (Social.localUser.authenticated) {
            DisconnectOnGooglePlayGames();
        }
        else {
            ConnectOnGooglePlayGames();
        }
    }


    // Connect with GOOGLE Services
    public void ConnectOnGooglePlayGames() {
        if (!Social.localUser.authenticated) {
            // The result is ignored here. Callers learn the outcome only through
            // IsUserAuthenticated, which OptionsController polls.
            Social.localUser.Authenticate((bool success) => {

            });
        }
    }

    // Disconnect from GOOGLE Services
    public void DisconnectOnGooglePlayGames() {
        if (Social.localUser.authenticated) {
            PlayGamesPlatform.Instance.SignOut();
        }
    }

    
    // Open the Achievements List
    public void OpenAchievementsList() {
        if (Social.localUser.authenticated) {
            // Does nothing while signed out, and does not prompt for sign-in.
            PlayGamesPlatform.Instance.ShowAchievementsUI();
        }
    }

    
    // Check if the user is authenticated in GOOGLE PLay Games
    public bool IsUserAuthenticated() {

        if (Social.localUser.authenticated) {
            return true;
        }
        return false;
    }


    // Unlock the achievement - 25 bananas caught
    public void UnlockAchievement25Bananas() {
        if (Social.localUser.authenticated) {
            // A progress of 100.0 reports the achievement as fully unlocked.
            Social.ReportProgress(ACHIEVEMENT_25_BANANAS, 100.0, (bool success) => {
                // The flag is written only once the report succeeds. A milestone reached while
                // signed out, or whose report failed, is therefore reported again on a later check.
                if (success) {
                    GamePreferences.SetAchievement25Bananas(1);
                }
            });
        }
    }


    // Unlock the achievement - 50 bananas caught
    public void UnlockAchievement50Bananas() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_50_BANANAS, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement50Bananas(1);
                }
            });
        }
    }


    // Unlock the achievement - 100 bananas caught
    public void UnlockAchievement100Bananas() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_100_BANANAS, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement100Bananas(1);
                }
            });
        }
    }


    // Unlock the achievement - 200 bananas caught
    public void UnlockAchievement200Bananas() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_200_BANANAS, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement200Bananas(1);
                }
            });
        }
    }


    // Unlock the achievement - 1000 bananas caught in total Bananas achievement
    public void UnlockAchievement1000Total() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_1000_TOTAL, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement1000Total(1);
                }
            });
        }
    }


    // Unlock the achievement - 2500 bananas caught in total Bananas achievement
    public void UnlockAchievement2500Total() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_2500_TOTAL, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement2500Total(1);
                }
            });
        }
    }


    // Unlock the achievement - 5000 bananas caught in total Bananas achievement
    public void UnlockAchievement5000Total() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_5000_TOTAL, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement5000Total(1);
                }
            });
        }
    }


    // Unlock the achievement - 10000 bananas caught in total Bananas achievement
    public void UnlockAchievement10000Total() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_10000_TOTAL, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement10000Total(1);
                }
            });
        }
    }


    // Unlock the achieve 10 spikes" achievement
    public void UnlockAchievement10Spikes() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_10_SPIKES, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement10Spikes(1);
                }
            });
        }
    }


    // Unlock the achieve 50 spikes achievement
    public void UnlockAchievement50Spikes() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_50_SPIKES, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement50Spikes(1);
                }
            });
        }
    }


    // Unlock the achieve 100 spikes achievement
    public void UnlockAchievement100Spikes() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_100_SPIKES, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievement100Spikes(1);
                }
            });
        }
    }


    // Unlock the achievement - 0 bananas in game achievement
    public void UnlockAchievementNoBananas() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_NO_BANANAS, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievementNoBananas(1);
                }
            });
        }
    }


    // Unlock the "achievement - 3 spikes in one game" achievement
    public void UnlockAchievementSpiky() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_SPIKY, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievementSpiky(1);
                }
            });
        }
    }


    // Unlock the Monkey Player - 5 games played achievement
    public void UnlockAchievementMonkeyPlayer() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_MONKEY_PLAYER, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievementMonkeyPlayer(1);
                }
            });
        }
    }


    // Unlock the Monkey Enthusiast - 10 games played achievement
    public void UnlockAchievementMonkeyEnthusiast() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_MONKEY_ENTHUSIAST, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievementMonkeyEnthusiast(1);
                }
            });
        }
    }


    // Unlock the Monkey Fan - 25 games played achievement
    public void UnlockAchievementMonkeyFan() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_MONKEY_FAN, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievementMonkeyFan(1);
                }
            });
        }
    }


    // Unlock the Monkey Addicted - 50 games played achievement
    public void UnlockAchievementMonkeyAddicted() {
        if (Social.localUser.authenticated) {
            Social.ReportProgress(ACHIEVEMENT_MONKEY_ADDICTED, 100.0, (bool success) => {
                if (success) {
                    GamePreferences.SetAchievementMonkeyAddicted(1);
                }
            });
        }
    }


    // Check if the user has gotten a bananas achievements, by one game
    public void CheckGameBananasAchievements(int bananasScore) {
        // Achievement 25 Bananas
        if (bananasScore >= 25 && GamePreferences.GetAchievement25Bananas() != 1) {
            // Each threshold is checked on its own, so one call can unlock several. For example,
            // 120 bananas in one game unlocks 25, 50 and 100 together; a later 120 unlocks
            // nothing, because those flags now read 1.
            UnlockAchievement25Bananas();
        }
        
        // Achievement 50 Bananas
        if (bananasScore >= 50 && GamePreferences.GetAchievement50Bananas() != 1) {
            UnlockAchievement50Bananas();
        }

        // Achievement 100 Bananas
        if (bananasScore >= 100 && GamePreferences.GetAchievement100Bananas() != 1) {
            UnlockAchievement100Bananas();
        }

        // Achievement 200 Bananas
        if (bananasScore >= 200 && GamePreferences.GetAchievement200Bananas() != 1) {
            UnlockAchievement200Bananas();
        }
    }


    // Check if the user has gotten a bananas total achievements
    public void CheckBananaTotalsAchievements(int bananasScore) {
        // Achievement - Total 1000 bananas
        if (bananasScore >= 1000 && GamePreferences.GetAchievement1000Total() != 1) {
            // Works the same way on the total passed in. For example, 2600 unlocks 1000 and 2500,
            // and 5000 and 10000 stay locked.
            UnlockAchievement1000Total();
        }

        // Achievement - Total 2500 bananas
        if (bananasScore >= 2500 && GamePreferences.GetAchievement2500Total() != 1) {
            UnlockAchievement2500Total();
        }

        // Achievement - Total 5000 bananas
        if (bananasScore >= 5000 && GamePreferences.GetAchievement5000Total() != 1) {
            UnlockAchievement5000Total();
        }

        // Achievement - Total 10000 bananas
        if (bananasScore >= 10000 && GamePreferences.GetAchievement10000Total() != 1) {
            UnlockAchievement10000Total();
        }
    }


    // Check if the user has touched enough spikes to reach the achievements
    public void CheckSpikeAchievements(int spikesTouched) {
        // Achievement - touched 10 spikes through the game
        if (spikesTouched >= 10 && GamePreferences.GetAchievement10Spikes() != 1) {
            UnlockAchievement10Spikes();
        }

        // Achievement - touched 50 spikes through the game
        if (spikesTouched >= 50 && GamePreferences.GetAchievement50Spikes() != 1) {
            UnlockAchievement50Spikes();
        }

        // Achievement - touched 100 spikes through the game
        if (spikesTouched >= 100 && GamePreferences.GetAchievement100Spikes() != 1) {
            UnlockAchievement100Spikes();
        }
    }


    // Check if the player has touched enough spikes in a game to get the achievement
    public void CheckTouchedSpikesInGame(int spikesTouched) {
        // Achievement - touched 3 spikes in one game
        if (spikesTouched >= 3 && GamePreferences.GetAchievementSpiky() != 1) {
            // Any count of 3 or more qualifies, and it qualifies only once.
            UnlockAchievementSpiky();
        }
    }


    // Check No Bananas ("0 Bananas") achievement
    public void CheckNoBananasAchievement(int bananasScore) {
        // Only exactly 0 qualifies. Every positive or negative count is ignored.
        if (bananasScore == 0 && GamePreferences.GetAchievementNoBananas() != 1) {
            UnlockAchievementNoBananas();
        }
    }
    

    // Check if the player get to play enough time some games
    public void CheckTotalGamesPlayedAchievements(int totalGamesPlayed) {
        // Achievement - played 5 games
        if (totalGamesPlayed >= 5 && GamePreferences.GetAchievementMonkeyPlayer() != 1) {
            // For example, 12 games played unlocks 5 and 10 on the first check. 25 and 50 wait for
            // later calls with larger counts.
            UnlockAchievementMonkeyPlayer();
        }

        // Achievement - played 10 games
        if (totalGamesPlayed >= 10 && GamePreferences.GetAchievementMonkeyEnthusiast() != 1) {
            UnlockAchievementMonkeyEnthusiast();
        }

        // Achievement - played 25 games
        if (totalGamesPlayed >= 25 && GamePreferences.GetAchievementMonkeyFan() != 1) {
            UnlockAchievementMonkeyFan();
        }

        // Achievement - played 50 games
        if (totalGamesPlayed >= 50 && GamePreferences.GetAchievementMonkeyAddicted() != 1) {
            UnlockAchievementMonkeyAddicted();
        }
    }
}
