using Billing;
using UnityEngine;
using Xunit;

public class OptionsTests : SceneTest {
    [Theory]
    [InlineData(1, true, "music on")]
    [InlineData(0, false, "music off")]
    public void OpeningFollowsTheStoredMusicStateAndPollsTheLogin(int stored, bool plays, string icon) {
        // The state is stored before the scene opens, so it is what the options find when the
        // scene starts.
        GamePreferences.SetMusicState(stored);
        GameScene.Open();

        Assert.Equal(plays, MusicPlays);
        Assert.Equal(icon, Icon("Music Button"));
        Assert.Equal("signed in", Icon("Login Button"));
    }

    [Fact]
    public void MusicButtonTogglesStoredStateMusicAndIcon() {
        GameScene.Open();

        // Nothing is stored yet, so the state reads 0 and the first press turns music on and
        // stores 1.
        Options.EnableDisableMusic();
        Assert.Equal(1, GamePreferences.GetMusicState());
        Assert.True(MusicPlays);
        Assert.Equal("music on", Icon("Music Button"));

        Options.EnableDisableMusic();
        Assert.Equal(0, GamePreferences.GetMusicState());
        Assert.False(MusicPlays);
        Assert.Equal("music off", Icon("Music Button"));
    }

    [Fact]
    public void LoginButtonSignsOutAndInAndTheIconFollowsOnTheNextPoll() {
        GameScene.Open();

        // Signing out takes effect at once, but the icon keeps its old sprite until a later frame;
        // two seconds of frames is enough for it to change.
        Options.ConnectDisconnectPlayServices();
        Assert.False(AchievementsController.instance.IsUserAuthenticated());
        Assert.Equal("signed in", Icon("Login Button"));
        Engine.Run(2);
        Assert.Equal("signed out", Icon("Login Button"));

        Options.ConnectDisconnectPlayServices();
        Assert.True(AchievementsController.instance.IsUserAuthenticated());
        Engine.Run(2);
        Assert.Equal("signed in", Icon("Login Button"));
    }

    [Fact]
    public void MarketButtonsOpenTheSearchAndDetailsPages() {
        GameScene.Open();
        Options.OpenMarketDeveloperApps();
        Options.OpenMarketAppPage();

        Assert.Contains("Application.OpenURL: market://search?q=", Output);
        Assert.Contains("Application.OpenURL: market://details?id=", Output);
    }

    [Fact]
    public void BackLoadsTheMainMenu() {
        GameScene.Open();
        Options.GoBackToMainMenu();

        Assert.Contains("SceneManager.LoadScene: MainMenu", Output);
    }

    [Fact]
    public void RemoveAdsStoresOnlyAPaidPurchase() {
        GameScene.Open();

        Options.RemoveAds();
        Assert.Contains("the purchase was not made", Output);
        Assert.Equal(0, GamePreferences.GetAdsRemoved());

        // answersPaid is static, so finally restores it even if the call throws, which keeps later
        // tests on the unpaid answer.
        Store.answersPaid = true;
        try {
            Options.RemoveAds();
        }
        finally {
            Store.answersPaid = false;
        }
        Assert.Equal(1, GamePreferences.GetAdsRemoved());
    }

    [Fact]
    public void ASecondCopyOfAControllerDestroysItsGameObject() {
        GameScene.Open();
        MonoBehaviour[] first = { AchievementsController.instance, MusicController.instance, PurchasesController.instance };
        // The second copy of each controller finds its instance already set in Awake and destroys
        // its own GameObject, so each instance stays the first copy.
        GameScene.Open();

        Assert.Equal(first, new MonoBehaviour[] { AchievementsController.instance, MusicController.instance, PurchasesController.instance });
        foreach (MonoBehaviour controller in first) {
            Object.Destroy(controller.gameObject);
            // Once the first copy is destroyed, no object of that name is left, which shows the
            // second copy was already out of the scene.
            Assert.Null(GameObject.Find(controller.gameObject.name));
        }
    }
}
