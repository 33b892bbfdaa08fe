/*
 * Keeps the sound and music sliders in step with PlayerPrefs and pushes slider values to the
 * AudioSystem sources. Start loads both sliders, using 1 when a key is missing. SaveVolume writes
 * both values, and ResetVolume sets both sliders to 1. LoadVolume only sets the sliders; an
 * AudioSource's volume changes only through SetVolume.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveAudioVolume : MonoBehaviour
{
    [SerializeField] private Slider SFXVolumeSlider;
    [SerializeField] private Slider SoundtrackVolumeSlider;
    private AudioSystem audioSystem => AudioSystem.Instance;

    void Start() => LoadVolume();

    #region Public methods

    /// <summary>
    /// ”становка значений звука из кеша
    /// </summary>
    public void LoadVolume()
    {
        if (PlayerPrefs.HasKey("SFXVolume"))
        {
            SFXVolumeSlider.value = PlayerPrefs.GetFloat("SFXVolume");
        }
        else SFXVolumeSlider.value = 1f;

        if (PlayerPrefs.HasKey("SoundtrackVolume"))
        {
            SoundtrackVolumeSlider.value = PlayerPrefs.GetFloat("SoundtrackVolume");
        }
        else SoundtrackVolumeSlider.value = 1f;
    }

    /// <summary>
    /// —охранение значений звука в кеше
    /// </summary>
    public void SaveVolume()
    {
        PlayerPrefs.SetFloat("SFXVolume", SFXVolumeSlider.value);
        // Save is called after each SetFloat, so both values are written out separately.
        PlayerPrefs.Save();

        PlayerPrefs.SetFloat("SoundtrackVolume", SoundtrackVolumeSlider.value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// сброс значений звука
    /// </summary>
    public void ResetVolume()
    {
        SFXVolumeSlider.value = 1f;
        SoundtrackVolumeSlider.value = 1f;
    }

    public void SetVolume(Slider slider)
    {
        // The source is chosen by the argument's exact GameObject name, but the value is read from
        // the matching serialized slider; any other name logs an error.
        if (slider.name == "SliderSFX") audioSystem.sfxSource.volume = SFXVolumeSlider.value;
        else if (slider.name == "SliderSoundtrack") audioSystem.soundtrackSource.volume = SoundtrackVolumeSlider.value;
        else Debug.LogError("Slider not found!");
    }

    /// <summary>
    /// Plays a preview clip through PlaySFX, so it waits in the queue if another effect is playing.
    /// </summary>
    public void PlaySFXVolume() => AudioSystem.Instance.PlaySFX("MenuSelectClassSFX");

    #endregion

}
