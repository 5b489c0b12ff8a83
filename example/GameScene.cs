using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's scene from the real classes, as the Unity scenes hold them, and runs its
/// first frame. The example and the tests both open it here.
/// </summary>
public static class GameScene {
    public static void Open() {
        new GameObject("Achievements").AddComponent<AchievementsController>();
        GameObject music = new GameObject("Music");
        music.AddComponent<AudioSource>();
        music.AddComponent<MusicController>();
        new GameObject("Purchases").AddComponent<PurchasesController>();
        new GameObject("Player").AddComponent<PlayerMoveJoystick>();
        new GameObject("Left Button").AddComponent<JoystickScript>();
        new GameObject("Right Button").AddComponent<JoystickScript>();

        OptionsController options = new GameObject("Options").AddComponent<OptionsController>();
        Serialize(options, "musicButton", NewButton("Music Button"));
        Serialize(options, "loginButton", NewButton("Login Button"));
        Serialize(options, "musicIcons", new[] { NewSprite("music on"), NewSprite("music off") });
        Serialize(options, "loginIcons", new[] { NewSprite("signed in"), NewSprite("signed out") });

        Engine.Run(0);
    }


    // Fills a [SerializeField] field, as Unity does when it loads a scene
    static void Serialize(Object target, string field, object value) {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }


    static Button NewButton(string name) {
        GameObject button = new GameObject(name);
        button.AddComponent<Image>();
        return button.AddComponent<Button>();
    }


    // Art is a blank placeholder: a sprite is only its name
    static Sprite NewSprite(string name) {
        return new Sprite { name = name };
    }
}
