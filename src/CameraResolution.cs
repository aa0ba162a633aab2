/*
 * Forces full screen at the current width with height width*16/9, e.g. 1080 wide gives 1920 high.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraResolution : MonoBehaviour {
    void Start () {
        Screen.SetResolution(Screen.width, Screen.width * 16 / 9, true);
    }
    void Awake () {
        
        Screen.SetResolution(Screen.width, Screen.width * 16 / 9, true);
    }
    
}
