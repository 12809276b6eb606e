/*
 * Keeps one shared instance reachable through inst and destroys later duplicates. PlayAudio plays
 * a requested clip on its AudioSource, replacing the current clip.
 */
using UnityEngine;

public class Audio_Ger : MonoBehaviour
{
    public AudioSource sounds;
    public static Audio_Ger inst;

    private void Awake()
    {
        if (inst == null)
        {
            inst = this;
        }
        else if (inst != this)
        {
            Destroy(gameObject);
        }
    }

    public void PlayAudio(AudioClip clipAudio)
    {
        sounds.clip = clipAudio;
        sounds.Play();
    }
}
