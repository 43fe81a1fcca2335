// A stand-in for the Unity engine's UI and ad service: UI components hold what they show and
// nothing draws them; the ad service contacts nothing.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Text : Behaviour
    {
        public string text;
    }

    public class Button : Behaviour
    {
        public Image image
        {
            get { return GetComponent<Image>(); }
        }
    }
}

namespace UnityEngine.Advertisements
{
    // The ad service's stand-in: it contacts nothing and only logs the request.
    public static class Advertisement
    {
        public static void Show()
        {
            Debug.Log("Advertisement.Show");
        }
    }
}
