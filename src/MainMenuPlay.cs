/*
 * Loads the scene named Juego when EscenaJuego is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

    public class MainMenuPlay : MonoBehaviour
    {
        public void EscenaJuego()
        {
            SceneManager.LoadScene("Juego");
        }
    }
