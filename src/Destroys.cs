/*
 * Lets a UI event or animation remove the object this script sits on.
 */
using UnityEngine;

public class Destroys : MonoBehaviour {
    public void Destroyss() {
        Destroy(gameObject);
    }
}
