/*
 * Moves a 2D character from keyboard input each physics step, jumping only when ChecadorSuelo
 * reports ground contact, and switches scenes when it touches triggers tagged Vacio or Final.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player : MonoBehaviour
{
    private Rigidbody2D RD;
    [SerializeField] private float Velocidad;
    [SerializeField] private float Salto;

    private Animator Animacion;

    // Start is called before the first frame update
    void Start()
    {
        RD = GetComponent<Rigidbody2D>();
        Animacion = GetComponent<Animator>();
    }

    void FixedUpdate()
    {
        if (Input.GetKey(KeyCode.W) && ChecadorSuelo.EstaEnSuelo)
        {
            // Only vertical velocity is replaced, keeping horizontal momentum; holding W
            // re-applies it every physics step while grounded.
            RD.velocity = new Vector2(RD.velocity.x, Salto);
        }

        if (Input.GetKey(KeyCode.D))
        {
            // Moves the transform directly; inside FixedUpdate deltaTime is the fixed step, e.g.
            // Velocidad 5 at 0.02 gives 0.1 units.
            transform.position = new Vector3(transform.position.x + (Velocidad * Time.deltaTime), transform.position.y, transform.position.z);
        }
        if (Input.GetKey(KeyCode.A))
        {
            transform.position = new Vector3(transform.position.x - (Velocidad * Time.deltaTime), transform.position.y, transform.position.z);
        }

        // Holding both A and D fires both run triggers.
        if (Input.GetKey(KeyCode.D))
        {
            Animacion.SetTrigger("CorrerDerecha");
        }
        else
        {
            Animacion.SetTrigger("NoCorrerDerecha");
        }
        if (Input.GetKey(KeyCode.A))
        {
            Animacion.SetTrigger("CorrerIzquierda");
        }
        else
        {
            Animacion.SetTrigger("NoCorrerIzquierda");
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "Vacio")
        {
            SceneManager.LoadScene("PantallaDeMuerte");
        }
        if (collision.tag == "Final")
        {
            SceneManager.LoadScene("PantallaDeVictoria");
        }
    }
}
