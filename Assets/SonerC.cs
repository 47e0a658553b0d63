/*
 * Spawns the green prefab at this object's position and rotation when C is pressed while any
 * collider overlaps its trigger.
 */
using UnityEngine;

public class SonerC : MonoBehaviour
{
    public GameObject green;
    /// <summary>
    /// Enter increments, exit decrements; positive means occupied.
    /// </summary>
    int inside;

    // Start is called before the first frame update
    void Start()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        Debug.Log("衝突");
        inside++;
    }
    void OnTriggerExit(Collider other)
    {
        Debug.Log("接触終了");
        inside--;
    }

    void Update()
    {
        if(inside > 0 && Input.GetKeyDown(KeyCode.C))
        {
            Debug.Log("生成");
            Instantiate(green, transform.position, transform.rotation);
        }
    }
}
