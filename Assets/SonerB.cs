/*
 * Spawns the blue prefab at this object's position and rotation when C is pressed while any
 * collider overlaps its trigger.
 */
using UnityEngine;

public class SonerB : MonoBehaviour
{
    public GameObject blue;
    /// <summary>
    /// Count of colliders currently inside the trigger.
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
            Instantiate(blue, transform.position, transform.rotation);
        }
    }
}
