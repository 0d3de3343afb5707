/*
 * Loads the scene named TituloJuego when EscenaJuego is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class BackToMainMenu : MonoBehaviour
{
    public void EscenaJuego()
    {
        SceneManager.LoadScene("TituloJuego");
    }
}
