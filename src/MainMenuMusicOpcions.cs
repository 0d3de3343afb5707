/*
 * Loads the scene named MusicaOpciones when EscenaJuego is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuMusicOpcions : MonoBehaviour
{
    public void EscenaJuego()
    {
        SceneManager.LoadScene("MusicaOpciones");
    }
}
