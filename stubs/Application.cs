// A stand-in for the Unity engine's Application and Debug: a scene load, a URL or a quit is
// only written to the console, and the log is standard output.
using UnityEngine;
using System;
using System.Globalization;

namespace UnityEngine
{
    public enum SystemLanguage
    {
        English,
        Turkish
    }

    public static class Application
    {
        public static SystemLanguage systemLanguage
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? SystemLanguage.Turkish : SystemLanguage.English; }
        }

        public static void LoadLevel(string name)
        {
            Debug.Log("LoadLevel " + name);
        }

        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }

        // Ends the process, as a player does.
        public static void Quit()
        {
            Debug.Log("Quit");
            Environment.Exit(0);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
