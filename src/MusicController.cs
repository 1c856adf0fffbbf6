/*
 * Keeps a single music player. The first instance to run Start stays, later ones destroy their own
 * GameObject, and getInstance returns null until then. playNext picks a random clip and schedules
 * itself for the clip's length plus a half-second gap, so the music keeps cycling.
 */
using UnityEngine;
using System.Collections.Generic;

public class MusicController : MonoBehaviour
{

    #region Attributes

    private static MusicController instance;
    private AudioSource audioSource;
    private static float timeGapBetweenClips = 0.5f;

    public List<AudioClip> audioClips;
    #endregion

    void Start()
    {
        if (instance == null)
        {
            initCall();
        }
        else
        {
            Destroy(this.gameObject);
        }
    }

    private void initCall()
    {
        instance = this;
        audioSource = this.GetComponent<AudioSource>();
        playNext();
    }

    public static MusicController getInstance()
    {
        return instance;
    }

    #region Methods
    public void playNext()
    {
        // A call from outside the loop replaces the pending one, so it can't cut the new clip short.
        CancelInvoke("playNext");
        if (audioSource.isPlaying)
            audioSource.Stop();

        // Random.Range with int bounds excludes the maximum, so any index in the list can come up,
        // including the clip just played.
        audioSource.clip = audioClips[Random.Range(0, audioClips.Count)];
        audioSource.Play();

        Invoke("playNext", audioSource.clip.length + timeGapBetweenClips);
    }
    #endregion

}
