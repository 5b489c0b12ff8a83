using UnityEngine;

/// <summary>
/// Keeps one instance alive across scenes and plays the background music on the AudioSource of its
/// GameObject. OptionsController reaches it through instance.
/// </summary>
public class MusicController : MonoBehaviour {
    public static MusicController instance;

    private AudioSource audioSource;


    void Awake() {
        MakeSingleton();
        audioSource = GetComponent<AudioSource>();
    }


    void MakeSingleton() {
        if (instance != null) {
            Destroy(gameObject);
        }
        else {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }


    // Play or stop the background music
    public void PlayMusic(bool play) {
        if (play) {
            // Starting it again would restart the track
            if (!audioSource.isPlaying) {
                audioSource.Play();
            }
        }
        else {
            audioSource.Stop();
        }
    }
}
