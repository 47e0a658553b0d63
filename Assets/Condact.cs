/*
 * Component with no fields or behavior; its constructor does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Condact : MonoBehaviour
{
    public Condact()
    {

    }
}
