// Stand-in for the Unity engine's UI, event system and scene manager, which cannot run here.
using System;

namespace UnityEngine.UI {
    public class Image : MonoBehaviour {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour {
        public Image image => GetComponent<Image>();
    }
}

namespace UnityEngine.EventSystems {
    public class PointerEventData {
    }

    public interface IPointerDownHandler {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler {
        void OnPointerUp(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement {
    // Scenes are not written here: the scene's name is written out.
    public static class SceneManager {
        public static void LoadScene(string sceneName) {
            Console.WriteLine("SceneManager.LoadScene: " + sceneName);
        }
    }
}
