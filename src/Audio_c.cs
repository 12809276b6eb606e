/*
 * Starts the assigned music source when the scene starts, and the I, O and P keys then play, stop
 * and pause it.
 */
using UnityEngine;

public class Audio_c : MonoBehaviour
{
    public AudioSource music;

    void Start()
    {
        music.Play();
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.I))
        {
            music.Play();
        }
        if (Input.GetKeyDown(KeyCode.O))
        {
            music.Stop();
        }
        if (Input.GetKeyDown(KeyCode.P))
        {
            music.Pause();
        }
    }
}
