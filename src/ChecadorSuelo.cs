/*
 * Counts trigger overlaps in one static counter shared by all instances.
 */
using UnityEngine;

public class ChecadorSuelo : MonoBehaviour
{
    /// <summary>
    /// Player reads this to decide whether a jump is allowed.
    /// </summary>
    public static bool EstaEnSuelo => Suelos > 0;
    private static int Suelos;

    private void OnTriggerEnter2D(Collider2D collision)
    {
        Suelos++;
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        Suelos--;
    }

}
