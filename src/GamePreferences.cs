using UnityEngine;

/// <summary>
/// Thin wrappers over PlayerPrefs, one key per value. A key that was never written reads as 0, so 0
/// is the starting value of every counter, of the music state and of every achievement flag.
/// </summary>
public static class GamePreferences {
    /// <summary>
    /// These strings are the stored key names. Renaming one leaves the value saved under the old
    /// name unread on existing installs. The fields are not readonly, so assigning one at runtime
    /// changes the key used by every later call.
    /// </summary>
    public static string HighScore = "Highscore";
    public static string BananaHighScore = "BananaHighScore";
    static string IsMusicOn = "IsMusicOn";
    static string FirstTimePlay = "FirstTimePlay";
    static string AdsRemoved = "AdsRemoved";
    /// <summary>
    /// The field name and the key text differ here, as they do for the other totals. Only the
    /// string decides where saved data lives.
    /// </summary>
    static string TotalBananas = "TotalBananasCaught";
    static string TotalSpikes = "TotalSpikesTouched";
    static string TotalGames = "TotalGamesPlayed";
    static string TotalTimesFelt = "TotalTimesFelt";
    /// <summary>
    /// Each achievement flag holds 1 once the unlock has been reported. AchievementsController
    /// treats any other value as not yet unlocked.
    /// </summary>
    static string Achievement25Bananas = "Achievement25Bananas";
    static string Achievement50Bananas = "Achievement50Bananas";
    static string Achievement100Bananas = "Achievement100Bananas";
    static string Achievement200Bananas = "Achievement200Bananas";
    static string Achievement1000Total = "Achievement1000Total";
    static string Achievement2500Total = "Achievement2500Total";
    static string Achievement5000Total = "Achievement5000Total";
    static string Achievement10000Total = "Achievement10000Total";
    static string Achievement10Spikes = "Achievement10Spikes";
    static string Achievement50Spikes = "Achievement50Spikes";
    static string Achievement100Spikes = "Achievement100Spikes";
    static string AchievementNoBananas = "AchievementNoBananas";
    static string AchievementSpiky = "AchievementSpiky";
    static string AchievementMonkeyPlayer = "AchievementMonkeyPlayer";
    static string AchievementMonkeyEnthusiast = "AchievementMonkeyEnthusiast";
    static string AchievementMonkeyFan = "AchievementMonkeyFan";
    static string AchievementMonkeyAddicted = "AchievementMonkeyAddicted";


    /* * * * * * * * * ALL HIGH SCORE OPERATIONS * * * * * * */
    // Save the high score if the player surpasses the last one
    public static void SetHighscore(int highscore) {
        // Writes unconditionally. The caller must compare against GetHighscore first, or a lower
        // score replaces the record. SetInt only changes memory; Unity writes PlayerPrefs to disk
        // on a normal quit or on PlayerPrefs.Save, so a crash can lose recent values.
        PlayerPrefs.SetInt(HighScore, highscore);
    }

    // Get the highest score the player has earned 
    public static int GetHighscore() {
        return PlayerPrefs.GetInt(HighScore);
    }


    /* * * * * * * * * ALL BANANA HIGH SCORE OPERATIONS * * * * * * */
    // Save the banana high score if the player surpasses the last one
    public static void SetBananaHighscore(int bananaHighscore) {
        // Also unconditional, like SetHighscore. The caller must compare with GetBananaHighscore
        // before calling it.
        PlayerPrefs.SetInt(BananaHighScore, bananaHighscore);
    }

    // Get the highest banana score the player has earned 
    public static int GetBananaHighscore() {
        return PlayerPrefs.GetInt(BananaHighScore);
    }


   


    /* * * * * * * * * ALL FIRST PLAY OPERATIONS * * * * * * */
    // Save if this is the first time the user plays
    public static void SetFirstTimePlay(int firstPlay) {
        PlayerPrefs.SetInt(FirstTimePlay, firstPlay);
    }

    // Get if this is the first time the user plays
    public static int GetFirstTimePlay() {
		// Returns 0 both before the first write and after a stored 0, so a fresh install and a
		// stored 0 look the same.
		return PlayerPrefs.GetInt(FirstTimePlay);
    }


    /* * * * * * * * * ALL MUSIC OPERATIONS * * * * * * */
    // Save if the music is playable or not
    public static void SetMusicState(int musicState) {
		// Keep this to 0 or 1. OptionsController shows any value other than 1 as off, and its
		// toggle treats anything other than 0 as on.
		PlayerPrefs.SetInt(IsMusicOn, musicState);
    }

    // Get if the music is playable or not
    public static int GetMusicState() {
        return PlayerPrefs.GetInt(IsMusicOn);
    }


    /* * * * * * * * * ALL ADS REMOVAL OPERATIONS * * * * * * */
    // Save if the player has removed the ads
    public static void SetAdsRemoved(int adsRemoved) {
    	PlayerPrefs.SetInt(AdsRemoved, adsRemoved);   
    }

    // Get if the player has removed ads
    public static int GetAdsRemoved() {
    	// Returns 0 both for no purchase and for a key never written. The value lives only in this
    	// device's PlayerPrefs, so clearing app data resets it.
    	return PlayerPrefs.GetInt(AdsRemoved);
    }


    /* * * * * * * * * TOTAL BANANAS CAUGHT OPERATIONS * * * * * * */
    // Save if the total bananas caught in the game
    public static void SetTotalBananas(int totalBananas) {
    	// Totals are 32-bit ints, so the largest value they can hold is 2147483647.
    	PlayerPrefs.SetInt(TotalBananas, totalBananas);   
    }

    // Get the total num of bananas caught in the game
    public static int GetTotalBananas() {
    	return PlayerPrefs.GetInt(TotalBananas);
    }


    /* * * * * * * * * TOTAL SPIKES TOUCHED OPERATIONS * * * * * * */
    // Save the total of spikes touched in the game
    public static void SetTotalSpikes(int totalSpikes) {
        // Only the lifetime count is stored. A single game's spike count is not kept here.
        PlayerPrefs.SetInt(TotalSpikes, totalSpikes);
    }

    // Get the total num of spikes touched in the game
    public static int GetTotalSpikes() {
        return PlayerPrefs.GetInt(TotalSpikes);
    }


    /* * * * * * * * * TOTAL GAMES PLAYED OPERATIONS * * * * * * */
    // Save the total of games played in the game
    public static void SetTotalGames(int totalGames) {
        PlayerPrefs.SetInt(TotalGames, totalGames);
    }

    // Get the total num of games played in the game
    public static int GetTotalGames() {
        return PlayerPrefs.GetInt(TotalGames);
    }


    /* * * * * * * * * TOTAL TIMES FELL OPERATIONS * * * * * * */
    // Save the total times the player fell in the game
    public static void SetTotalTimesFelt(int totalTimesFelt) {
        PlayerPrefs.SetInt(TotalTimesFelt, totalTimesFelt);
    }

    // Get the total times the player fell in the game
    public static int GetTotalTimesFelt() {
        return PlayerPrefs.GetInt(TotalTimesFelt);
    }


    /* * * * * * * * * ACHIEVEMENT 25 BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement25Bananas(int completed) {
        // Any int is accepted. The check methods skip the unlock only when the stored value is
        // exactly 1.
        PlayerPrefs.SetInt(Achievement25Bananas, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement25Bananas() {
        return PlayerPrefs.GetInt(Achievement25Bananas);
    }


    /* * * * * * * * * ACHIEVEMENT 50 BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement50Bananas(int completed) {
        PlayerPrefs.SetInt(Achievement50Bananas, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement50Bananas() {
        return PlayerPrefs.GetInt(Achievement50Bananas);
    }


    /* * * * * * * * * ACHIEVEMENT 100 BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement100Bananas(int completed) {
        PlayerPrefs.SetInt(Achievement100Bananas, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement100Bananas() {
        return PlayerPrefs.GetInt(Achievement100Bananas);
    }


    /* * * * * * * * * ACHIEVEMENT 200 BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement200Bananas(int completed) {
        PlayerPrefs.SetInt(Achievement200Bananas, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement200Bananas() {
        return PlayerPrefs.GetInt(Achievement200Bananas);
    }


    /* * * * * * * * * ACHIEVEMENT 1000 TOTAL BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement1000Total(int completed) {
        PlayerPrefs.SetInt(Achievement1000Total, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement1000Total() {
        return PlayerPrefs.GetInt(Achievement1000Total);
    }


    /* * * * * * * * * ACHIEVEMENT 2500 TOTAL BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement2500Total(int completed) {
        PlayerPrefs.SetInt(Achievement2500Total, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement2500Total() {
        return PlayerPrefs.GetInt(Achievement2500Total);
    }


    /* * * * * * * * * ACHIEVEMENT 5000 TOTAL BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement5000Total(int completed) {
        PlayerPrefs.SetInt(Achievement5000Total, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement5000Total() {
        return PlayerPrefs.GetInt(Achievement5000Total);
    }


    /* * * * * * * * * ACHIEVEMENT 10000 TOTAL BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement10000Total(int completed) {
        PlayerPrefs.SetInt(Achievement10000Total, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement10000Total() {
        return PlayerPrefs.GetInt(Achievement10000Total);
    }


    /* * * * * * * * * ACHIEVEMENT 10 SPIKES OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement10Spikes(int completed) {
        PlayerPrefs.SetInt(Achievement10Spikes, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement10Spikes() {
        return PlayerPrefs.GetInt(Achievement10Spikes);
    }


    /* * * * * * * * * ACHIEVEMENT 50 SPIKES OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement50Spikes(int completed) {
        PlayerPrefs.SetInt(Achievement50Spikes, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement50Spikes() {
        return PlayerPrefs.GetInt(Achievement50Spikes);
    }


    /* * * * * * * * * ACHIEVEMENT 100 SPIKES OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievement100Spikes(int completed) {
        PlayerPrefs.SetInt(Achievement100Spikes, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievement100Spikes() {
        return PlayerPrefs.GetInt(Achievement100Spikes);
    }


    /* * * * * * * * * ACHIEVEMENT 0 BANANAS OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievementNoBananas(int completed) {
        // Set once a game ends with exactly 0 bananas while the player is signed in.
        PlayerPrefs.SetInt(AchievementNoBananas, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievementNoBananas() {
        return PlayerPrefs.GetInt(AchievementNoBananas);
    }


    /* * * * * * * * * ACHIEVEMENT 3 SPIKES IN A GAME OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievementSpiky(int completed) {
        PlayerPrefs.SetInt(AchievementSpiky, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievementSpiky() {
        return PlayerPrefs.GetInt(AchievementSpiky);
    }


    /* * * * * * * * * ACHIEVEMENT 5 GAMES PLAYED OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievementMonkeyPlayer(int completed) {
        PlayerPrefs.SetInt(AchievementMonkeyPlayer, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievementMonkeyPlayer() {
        return PlayerPrefs.GetInt(AchievementMonkeyPlayer);
    }


    /* * * * * * * * * ACHIEVEMENT 10 GAMES PLAYED OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievementMonkeyEnthusiast(int completed) {
        PlayerPrefs.SetInt(AchievementMonkeyEnthusiast, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievementMonkeyEnthusiast() {
        return PlayerPrefs.GetInt(AchievementMonkeyEnthusiast);
    }


    /* * * * * * * * * ACHIEVEMENT 25 GAMES PLAYED OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievementMonkeyFan(int completed) {
        PlayerPrefs.SetInt(AchievementMonkeyFan, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievementMonkeyFan() {
        return PlayerPrefs.GetInt(AchievementMonkeyFan);
    }


    /* * * * * * * * * ACHIEVEMENT 50 GAMES PLAYED OPERATIONS * * * * * * */
    // Save the completed state of the Achievement
    public static void SetAchievementMonkeyAddicted(int completed) {
        PlayerPrefs.SetInt(AchievementMonkeyAddicted, completed);
    }

    // Get the completed state of the Achievement
    public static int GetAchievementMonkeyAddicted() {
        return PlayerPrefs.GetInt(AchievementMonkeyAddicted);
    }
}
