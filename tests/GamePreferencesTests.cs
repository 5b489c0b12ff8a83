/*
 * Checks that the GamePreferences setters store under these PlayerPrefs keys, and that a value
 * never set reads 0 from the cleared in-memory preferences.
 */
using UnityEngine;
using Xunit;

public class GamePreferencesTests : SceneTest {
    [Fact]
    public void ValuesAreKeptUnderTheirOwnKeysAndUnsetReadsZero() {
        GamePreferences.SetHighscore(42);
        GamePreferences.SetBananaHighscore(7);
        GamePreferences.SetTotalBananas(1000);

        Assert.Equal(42, PlayerPrefs.GetInt("Highscore"));
        Assert.Equal(7, GamePreferences.GetBananaHighscore());
        Assert.Equal(1000, PlayerPrefs.GetInt("TotalBananasCaught"));
        Assert.Equal(0, GamePreferences.GetTotalSpikes());
    }
}
