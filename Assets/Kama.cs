using UnityEngine;
using UnityEngine.UI;

public class Kama : MonoBehaviour {

    /// <summary>
    /// Start replaces this with this object's Text; without one, Update throws.
    /// </summary>
    public Text txt;   // テキスト表示
    public GameObject TextObj;  // テキストオブジェクト

    // Use this for initialization
    void Start () {
        //テキスト表示
        txt = GetComponent<Text>();  
    }
    
    // Update is called once per frame
    void Update () {
        //テキスト表示
        txt.text = a.ToString() + "個";

    }
    

    public int a = 3;

}
