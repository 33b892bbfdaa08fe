/*
 * Persistent singleton that plays sound effects and soundtracks by name, looking them up in
 * inspector lists. Sound effects play one at a time. PlaySFX starts a clip at once only when the
 * effect source is idle and the queue is empty; otherwise it queues the clip, and Update starts
 * the next queued clip on a frame when the source is idle. A new soundtrack replaces the current
 * one. StopAllSFX also empties the queue.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AudioSystem : MonoBehaviour
{
    [System.Serializable]
    public class AudioData
    {
        public string name;
        public AudioClip clip;
    }

    public List<AudioData> sfxList;
    public List<AudioData> soundtrackList;

    public AudioSource sfxSource;
    public AudioSource soundtrackSource;


    private static AudioSystem _instance;
    public static AudioSystem Instance => _instance;

    
    private void Awake()
    {
        // A later duplicate destroys its whole GameObject, so only the first instance survives
        // scene loads.
        if (_instance != null && _instance != this)
        {
            Destroy(this.gameObject);
            return;
        }

        _instance = this;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {

    }

    #region Public methods

    public void PlaySFX(string sfxName)
    {
        // Find returns the first entry whose name matches exactly; an unknown name only logs a
        // warning.
        AudioData Sfx = sfxList.Find(data => data.name == sfxName);
        if (Sfx != null)
        {
            // While an effect plays or waits, new effects join the queue so they keep order
            // instead of overlapping.
            if (sfxSource.isPlaying || sfxQueue.Count > 0) { sfxQueue.Enqueue(Sfx.clip); return; }

            sfxSource.PlayOneShot(Sfx.clip);
        }
        else Debug.LogWarning("SFX " + sfxName + " not found!");
    }

    public void PlaySoundtrack(string soundtrackName)
    {
        // The old track is cleared before the lookup, so an unknown name leaves the soundtrack
        // silent.
        if (soundtrackSource.clip != null) StopSountrack();

        AudioData Soundtrack = soundtrackList.Find(data => data.name == soundtrackName);
        if (Soundtrack != null)
        {
            soundtrackSource.clip = Soundtrack.clip;
            soundtrackSource.Play();
        }
        else Debug.LogWarning("Soundtrack " + soundtrackName + " not found!");
    }

    public void StopSountrack()
    {
        soundtrackSource.clip = null;
        soundtrackSource.Stop();
    }

    public void StopAllSFX() 
    {
        sfxSource.clip = null;
        sfxSource.Stop();
        // Without emptying the queue, Update would start the next queued clip right after the
        // stop.
        ClearSFXQueue();
    }

    #endregion
    
    #region SFXQueqeu

    private Queue<AudioClip> sfxQueue = new Queue<AudioClip>();
    public void ClearSFXQueue() => sfxQueue.Clear();

    void Update()
    {
        // At most one queued clip starts per frame, and only while the source is not playing.
        if (!sfxSource.isPlaying && sfxQueue.Count > 0)
        {
                AudioClip clipToPlay = sfxQueue.Dequeue();
                sfxSource.PlayOneShot(clipToPlay);
        }
    }

    #endregion


}
