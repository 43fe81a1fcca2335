/*
 * Runs the main menu as a console program: Main opens the scene once, runs two seconds of frames
 * and prints a text picture of the menu. After that, each non-blank line of standard input is
 * echoed, pressed as a button, and followed by a fresh picture. Open must finish before anything
 * else, since Press, Frames and Picture all read the fields it fills, and Start has already run on
 * them. Press and Call find mainmenu's methods by name through reflection, so renaming a method
 * there changes which commands reach it. Press always ends in Frames, so each picture shows the
 * state two simulated seconds after the press.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Reflection;
using System.Text;

// Does the engine's part for the main menu: lays out in code the scene objects that mainmenu's
// fields point at, calls Awake, Start and Update, and presses buttons read from standard input.
public static class MenuScene
{
    /// <summary>
    /// Index-aligned with menu.colors: entry i names colors[i], and Picture turns a material colour
    /// back into one of these names by that index.
    /// </summary>
    static readonly string[] colournames = { "turquoise", "red", "dark blue", "brown", "orange" };

    public static void Main()
    {
        mainmenu menu = Open();
        Frames(menu);
        Console.Write(Picture(menu));
        string line;
        // Ends at end of input, when ReadLine gives null; blank lines are skipped with no echo,
        // press or frames.
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() != "")
            {
                // Echoing first lets a transcript show each command directly above the picture it
                // produced.
                Console.WriteLine("> " + line);
                Press(menu, line);
                Console.Write(Picture(menu));
            }
        }
    }

    // Lays out the scene, wires mainmenu as the inspector does, then calls Awake and Start.
    public static mainmenu Open()
    {
        mainmenu menu = new GameObject("MainMenu").AddComponent<mainmenu>();
        GameObject kamera = new GameObject("Kamera");
        // The camera carries both an Animator and a disabled orbit controller; Picture names the
        // camera state by which of the two is enabled.
        kamera.AddComponent<Animator>();
        kamera.AddComponent<VehicleCameraController>().enabled = false;
        kamera.AddComponent<reklam>();
        menu.camera1 = Pose(kamera, 0, 3.75f, -10);
        menu.camera2 = Add<VehicleCameraController>("Camera2", null).transform;
        menu.cameraposition1 = Pose(new GameObject("OrbitPose"), 5, 2, -6);
        menu.cameraposition2 = Pose(new GameObject("AnimatedPose"), 0, 3.75f, -10);
        menu.cameratarget = new GameObject("CameraTarget").transform;
        // Stored by the Transform stub as a quaternion, so reading it back yields y = 140 again,
        // within the 0 to 360 range.
        menu.cameratarget.localEulerAngles = new Vector3(0, 140, 0);
        menu.light1 = new GameObject("Light1").transform;
        menu.light2 = new GameObject("Light2").transform;
        menu.lighttransform1 = Pose(new GameObject("LightTransform1"), 0, 3.75f, 0);
        menu.lighttransform2 = Pose(new GameObject("LightTransform2"), 3, 6, 0);
        menu.Panel = new GameObject("Panel");
        menu.Panel.AddComponent<Animator>();
        menu.Panel.AddComponent<Image>();
        menu.reklam2 = Add<Unityads>("Unityads", null);
        menu.audio = Add<AudioSource>("Sound", null);
        menu.Music = Add<AudioSource>("Music", null);
        menu.ClickSound = new AudioClip { name = "click" };

        menu.Anasayfa = new GameObject("Anasayfa");
        menu.levelscreen = new GameObject("LevelScreen");
        // Four screen animators; the tests read index 0 on the main page, 1 on car select, 2 on
        // the level list and 3 in settings.
        menu.animasyonlar = new Animator[4];
        for (int i = 0; i < 4; i++)
        {
            menu.animasyonlar[i] = Add<Animator>("Animation" + (i + 1), null);
        }
        menu.selecttext = Add<Text>("SelectText", null);
        menu.aracdurum = Add<Text>("CarStars", null);
        menu.comingsoon = new GameObject("ComingSoon");
        menu.selectbutton = new GameObject("SelectButton");
        menu.ColorButtons = new GameObject[5];
        // Same order as colournames. Picture finds the car's colour by struct equality against
        // these, so any colour not in this array prints as "other".
        menu.colors = new Color[] { new Color(0.25f, 0.88f, 0.82f), new Color(1, 0, 0), new Color(0, 0, 0.5f), new Color(0.55f, 0.27f, 0.07f), new Color(1, 0.55f, 0) };
        menu.cars = new GameObject[5];
        menu.carsmaterials = new Material[5];
        menu.levelparents = new GameObject[5];
        menu.levelsimage = Sprites("locked", "open", "1 star", "2 stars", "3 stars");
        for (int i = 0; i < 5; i++)
        {
            menu.ColorButtons[i] = new GameObject("Color " + colournames[i]);
            menu.cars[i] = new GameObject("Car" + (i + 1));
            menu.cars[i].SetActive(false);
            // Every material starts as colors[0], so every car starts turquoise until a colour
            // button is pressed.
            menu.carsmaterials[i] = new Material { name = "Car" + (i + 1), color = menu.colors[0] };
            menu.levelparents[i] = new GameObject("Levels" + (i + 1));
            // Parenting under levelscreen means hiding levelscreen also hides these in
            // activeInHierarchy, which Picture checks.
            menu.levelparents[i].transform.parent = menu.levelscreen.transform;
            menu.levelparents[i].SetActive(false);
            for (int j = 0; j < 18; j++)
            {
                // Each of the 18 buttons per car is an Image plus Button with a child Text named
                // "Number", giving 5 × 18 = 90 buttons, all starting on the "locked" sprite.
                Add<Text>("Number", MakeButton("Level" + (j + 1), menu.levelsimage[0], menu.levelparents[i].transform).transform);
            }
        }
        // Each array is 18 long to match the 18 level buttons per car; the two arrays after them
        // are five long, as many as the cars.
        menu.leveldurum = new float[18];
        menu.leveldurum1 = new float[18];
        menu.leveldurum2 = new float[18];
        menu.leveldurum3 = new float[18];
        menu.leveldurum4 = new float[18];
        menu.leveldurum5 = new float[18];
        menu.yıldızsayısı = new float[5];
        menu.satınalınma = new int[5];

        menu.pagesimages = Sprites("page on", "page off");
        // Page1 starts lit and Page2 unlit.
        menu.pages = new Button[] { MakeButton("Page1", menu.pagesimages[0], null), MakeButton("Page2", menu.pagesimages[1], null) };
        menu.MainMenu = Sprites("main menu")[0];
        menu.Back = Sprites("back")[0];
        menu.backandhomebutton = Add<Image>("BackAndHome", null);
        menu.backandhomebutton.sprite = menu.MainMenu;
        menu.settingsbutton = MakeButton("Settings", null, null);
        menu.musicimages = Sprites("music on", "music off");
        menu.soundimages = Sprites("sound on", "sound off");
        menu.musicbutton = MakeButton("MusicButton", menu.musicimages[0], null);
        menu.soundbutton = MakeButton("SoundButton", menu.soundimages[0], null);
        // Plain and lit sprites alternate, so index 2k is control k unlit and 2k+1 is control k
        // lit; each button starts unlit.
        menu.controlimages = Sprites("tilt", "tilt lit", "steering", "steering lit", "touch", "touch lit");
        menu.tilt = MakeButton("Tilt", menu.controlimages[0], null);
        menu.steeringwheel = MakeButton("Steering", menu.controlimages[2], null);
        menu.touch = MakeButton("Touch", menu.controlimages[4], null);

        // Awake runs before Start, as in Unity. Every field above is assigned first, as inspector
        // values would be, and both methods are private, which is why Call searches non-public
        // members.
        Call(menu, "Awake");
        Call(menu, "Start");
        return menu;
    }

    // Presses a button as Unity's OnClick does ("Method" or "Method argument"), then runs two
    // seconds of frames.
    public static void Press(mainmenu menu, string line)
    {
        // The limit of 2 keeps everything after the first space as one argument, so "Anamenu
        // Parking" splits into "Anamenu" and "Parking".
        string[] parts = line.Trim().Split(' ', 2);
        // DeclaredOnly and Public together keep inherited component members and the private Awake,
        // Start and Update from being pressed.
        MethodInfo method = typeof(mainmenu).GetMethod(parts[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (method == null)
        {
            Console.WriteLine(parts[0] + " is no public method of mainmenu");
            return;
        }
        try
        {
            // A method with no parameters gets no arguments; any other gets one string, which is
            // "" when the line had no second word.
            method.Invoke(menu, method.GetParameters().Length == 0 ? null : new object[] { parts.Length > 1 ? parts[1] : "" });
        }
        catch (TargetInvocationException e)
        {
            // Exceptions thrown inside the pressed method arrive wrapped, so the inner one is
            // printed, and the frames below still run.
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
        Frames(menu);
    }

    // Two seconds of frames at 60 a second.
    public static void Frames(mainmenu menu)
    {
        for (int i = 0; i < 120; i++)
        {
            // Reset every frame so time-based code in Update advances exactly 120 × 1/60 = 2
            // seconds per call.
            Time.deltaTime = 1f / 60;
            Call(menu, "Update");
        }
    }

    /// <summary>
    /// Builds a status line, a level line only on the level screen, and a settings line; the car
    /// number is shown 1-based, so d = 0 prints "car 1".
    /// </summary>
    public static string Picture(mainmenu menu)
    {
        StringBuilder picture = new StringBuilder();
        picture.Append(menu.screenname + " | car " + (menu.d + 1) + " | \"" + menu.selecttext.text + "\" | stars ");
        picture.AppendLine((menu.aracdurum.gameObject.activeSelf ? menu.aracdurum.text : "hidden") + (menu.comingsoon.activeSelf ? " | coming soon" : ""));
        if (menu.screenname == "LevelScreen")
        {
            picture.Append("levels:");
            foreach (Button button in menu.level)
            {
                // Only buttons whose own object and all of whose parents are active are listed,
                // which leaves out the other page's levels and other cars' parents.
                if (button.gameObject.activeInHierarchy)
                {
                    picture.Append(" " + button.GetComponentInChildren<Text>().text + " " + button.image.sprite.name + ",");
                }
            }
            picture.AppendLine();
        }
        // Color has no Equals override, so IndexOf compares r, g, b and a field by field; a miss
        // gives -1.
        int colour = Array.IndexOf(menu.colors, menu.carsmaterials[menu.d].color);
        // An enabled Animator takes precedence; with neither component enabled the camera is
        // reported as "moving".
        string camera = menu.camera1.GetComponent<Animator>().enabled ? "animator" : menu.camera1.GetComponent<VehicleCameraController>().enabled ? "orbit controller" : "moving";
        picture.Append(menu.musicbutton.image.sprite.name + " | " + menu.soundbutton.image.sprite.name + " | " + menu.tilt.image.sprite.name + ", " + menu.steeringwheel.image.sprite.name + ", " + menu.touch.image.sprite.name);
        picture.AppendLine(" | colour " + (colour < 0 ? "other" : colournames[colour]) + " | camera " + camera + " | back/home " + (menu.backandhomebutton.enabled ? menu.backandhomebutton.sprite.name : "hidden"));
        return picture.ToString();
    }

    static void Call(mainmenu menu, string message)
    {
        // Looks the message up on every call and invokes it with no arguments.
        typeof(mainmenu).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
    }

    static T Add<T>(string name, Transform parent) where T : Component, new()
    {
        GameObject gameObject = new GameObject(name);
        // A null parent leaves the object at the root; otherwise it joins the parent's children,
        // which Find and activeInHierarchy follow.
        gameObject.transform.parent = parent;
        return gameObject.AddComponent<T>();
    }

    static Button MakeButton(string name, Sprite sprite, Transform parent)
    {
        Image image = Add<Image>(name, parent);
        image.sprite = sprite;
        // Button.image looks the Image up on the same object, so the Image has to be added before
        // the Button.
        return image.gameObject.AddComponent<Button>();
    }

    static Transform Pose(GameObject gameObject, float x, float y, float z)
    {
        gameObject.transform.position = new Vector3(x, y, z);
        return gameObject.transform;
    }

    static Sprite[] Sprites(params string[] names)
    {
        // These sprites carry only names, which is all Picture and the tests read.
        return Array.ConvertAll(names, name => new Sprite { name = name });
    }
}
