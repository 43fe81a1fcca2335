using UnityEngine;

// The component on the camera object named "Kamera"; mainmenu finds it in Start and calls
// nothing on it.
public class reklam : MonoBehaviour
{
}
