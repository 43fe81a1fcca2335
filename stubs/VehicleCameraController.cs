// A stand-in for the free-orbit camera component, outside code that can't be had: mainmenu only
// switches its enabled flag, and here it moves nothing.
using UnityEngine;

public class VehicleCameraController : MonoBehaviour
{
}
