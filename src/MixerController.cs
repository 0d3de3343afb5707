using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class MixerController : MonoBehaviour
{
    [SerializeField] private AudioMixer AudioMixer;

    [SerializeField] private Slider SliderMaster;

    /// <summary>
    /// Must match the name of a parameter exposed on the mixer.
    /// </summary>
    private const string MIXER_MASTER = "VolumenMaster";

    private void Awake()
    {
        // Subscribed in Awake so slider changes reach the mixer from the first frame.
        SliderMaster.onValueChanged.AddListener(SetVolumenMaster);
    }

    private void SetVolumenMaster(float valor)
    {
        // Converts the linear slider value to decibels: 1 gives 0 dB and 0.5 gives about -6 dB.
        AudioMixer.SetFloat(MIXER_MASTER, Mathf.Log10(valor) * 20);
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
