using UnityEngine;
using UnityEngine.Advertisements;

public class Unityads : MonoBehaviour
{
    // Shows the video ad before the level list.
    public void Reklamıaç()
    {
        Advertisement.Show();
    }
}
