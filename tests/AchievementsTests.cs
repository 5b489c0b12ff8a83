using System;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class AchievementsTests : SceneTest {
    [Fact]
    public void EachAchievementIsReportedAndFlaggedOnceFromItsThreshold() {
        GameScene.Open();
        AchievementsController a = AchievementsController.instance;
        var rules = new (Action<int> check, int threshold, string id, Func<int> flag)[] {
            (a.CheckGameBananasAchievements, 25, "<ACHIEVEMENT_25_BANANAS_ID>", GamePreferences.GetAchievement25Bananas),
            (a.CheckGameBananasAchievements, 50, "<ACHIEVEMENT_50_BANANAS_ID>", GamePreferences.GetAchievement50Bananas),
            (a.CheckGameBananasAchievements, 100, "<ACHIEVEMENT_100_BANANAS_ID>", GamePreferences.GetAchievement100Bananas),
            (a.CheckGameBananasAchievements, 200, "<ACHIEVEMENT_200_BANANAS_ID>", GamePreferences.GetAchievement200Bananas),
            (a.CheckBananaTotalsAchievements, 1000, "<ACHIEVEMENT_1000_TOTAL_ID>", GamePreferences.GetAchievement1000Total),
            (a.CheckBananaTotalsAchievements, 2500, "<ACHIEVEMENT_2500_TOTAL_ID>", GamePreferences.GetAchievement2500Total),
            (a.CheckBananaTotalsAchievements, 5000, "<ACHIEVEMENT_5000_TOTAL_ID>", GamePreferences.GetAchievement5000Total),
            (a.CheckBananaTotalsAchievements, 10000, "<ACHIEVEMENT_10000_TOTAL_ID>", GamePreferences.GetAchievement10000Total),
            (a.CheckSpikeAchievements, 10, "<ACHIEVEMENT_10_SPIKES_ID>", GamePreferences.GetAchievement10Spikes),
            (a.CheckSpikeAchievements, 50, "<ACHIEVEMENT_50_SPIKES_ID>", GamePreferences.GetAchievement50Spikes),
            (a.CheckSpikeAchievements, 100, "<ACHIEVEMENT_100_SPIKES_ID>", GamePreferences.GetAchievement100Spikes),
            (a.CheckTouchedSpikesInGame, 3, "<ACHIEVEMENT_SPIKY_ID>", GamePreferences.GetAchievementSpiky),
            (a.CheckNoBananasAchievement, 0, "<ACHIEVEMENT_NO_BANANAS_ID>", GamePreferences.GetAchievementNoBananas),
            (a.CheckTotalGamesPlayedAchievements, 5, "<ACHIEVEMENT_MONKEY_PLAYER_ID>", GamePreferences.GetAchievementMonkeyPlayer),
            (a.CheckTotalGamesPlayedAchievements, 10, "<ACHIEVEMENT_MONKEY_ENTHUSIAST_ID>", GamePreferences.GetAchievementMonkeyEnthusiast),
            (a.CheckTotalGamesPlayedAchievements, 25, "<ACHIEVEMENT_MONKEY_FAN_ID>", GamePreferences.GetAchievementMonkeyFan),
            (a.CheckTotalGamesPlayedAchievements, 50, "<ACHIEVEMENT_MONKEY_ADDICTED_ID>", GamePreferences.GetAchievementMonkeyAddicted),
        };

        // One below the threshold, nothing may be printed or flagged; at the threshold, both
        // happen exactly once. Within one method the thresholds rise, so the 49-banana call comes
        // after 25 is already flagged.
        foreach (var (check, threshold, id, flag) in rules) {
            check(threshold - 1);
            Assert.Equal((0, 0), (Lines("unlocked " + id), flag()));
            check(threshold);
            Assert.Equal((1, 1), (Lines("unlocked " + id), flag()));
        }
        // Every flag is now set, so a second check at each threshold must not print the id again
        // and its count stays 1.
        foreach (var (check, threshold, id, flag) in rules) {
            check(threshold);
            Assert.Equal(1, Lines("unlocked " + id));
        }
    }

    [Fact]
    public void OneCheckUnlocksEveryThresholdItReaches() {
        GameScene.Open();
        // 120 reaches the 25, 50 and 100 banana thresholds but not 200, so one call prints three
        // unlocks.
        AchievementsController.instance.CheckGameBananasAchievements(120);

        Assert.Equal(3, Lines("achievement unlocked"));
        Assert.Equal(0, GamePreferences.GetAchievement200Bananas());
    }

    [Fact]
    public void SignedOutNothingIsReportedOrShownUntilSignedInAgain() {
        GameScene.Open();
        AchievementsController achievements = AchievementsController.instance;

        // The first toggle signs out, as the assertion below shows. Signed out, neither the check
        // nor the list may print anything.
        achievements.ConnectOrDisconnectOnGooglePlayGames();
        achievements.CheckTotalGamesPlayedAchievements(5);
        achievements.OpenAchievementsList();
        Assert.False(achievements.IsUserAuthenticated());
        // "achievement" also matches the "Play Games achievements:" list line, so this shows that
        // the list was not shown either.
        Assert.Equal(0, Lines("achievement"));
        Assert.Equal(0, GamePreferences.GetAchievementMonkeyPlayer());

        // The second toggle signs in again, and now the same check unlocks and flags the
        // achievement, and the printed list names it.
        achievements.ConnectOrDisconnectOnGooglePlayGames();
        achievements.CheckTotalGamesPlayedAchievements(5);
        achievements.OpenAchievementsList();
        Assert.True(achievements.IsUserAuthenticated());
        Assert.Equal(1, GamePreferences.GetAchievementMonkeyPlayer());
        Assert.Contains(Output.Split('\n'), line => line.StartsWith("Play Games achievements: ") && line.Contains("<ACHIEVEMENT_MONKEY_PLAYER_ID>"));
    }

    [Fact]
    public void AFailedReportIsNotFlaggedAndIsReportedAgainOnTheNextCheck() {
        GameScene.Open();
        // Swapped in after the scene opened, this platform has a signed-in user whose every report
        // fails, so the flag must stay 0.
        Social.Active = new OfflinePlatform();
        AchievementsController.instance.CheckSpikeAchievements(10);
        Assert.Equal(0, GamePreferences.GetAchievement10Spikes());

        PlayGamesPlatform.Activate();
        AchievementsController.instance.CheckSpikeAchievements(10);
        // A count of 1 shows that the failed report printed nothing and left nothing that blocked
        // the retry.
        Assert.Equal((1, 1), (Lines("unlocked <ACHIEVEMENT_10_SPIKES_ID>"), GamePreferences.GetAchievement10Spikes()));
    }

    // Signed in, but every report fails, as while offline
    class OfflinePlatform : ISocialPlatform, ILocalUser {
        public ILocalUser localUser => this;
        /// <summary>
        /// Authenticated is true, so the controller goes as far as reporting.
        /// </summary>
        public bool authenticated => true;

        public void Authenticate(Action<bool> callback) {
            callback(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback) {
            // Every report fails and prints nothing, so any unlock line comes from Play Games.
            callback(false);
        }
    }
}
