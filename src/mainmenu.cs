/*
 * Drives a Unity menu scene with a main page, a car carousel, a level grid for each car and a
 * settings page. Screens change by setting Animator bools named "geç1", and screenname records the
 * current one. Level states are stored in PlayerPrefs under "leveldurum{car}level{index}". Awake
 * loads them into leveldurum1..5 and sums them per car into yıldızsayısı, and those sums decide
 * whether a car can be selected. Awake must run before Start because Start and the button handlers
 * index the level list that Awake builds. Update hands the camera between an Animator and a
 * VehicleCameraController according to the flags sıra1 and sıra2, which the navigation handlers
 * set.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public class mainmenu : MonoBehaviour
{
    public Transform cameratarget;
    public Unityads reklam2;
    /// <summary>
    /// Label prefix chosen in Start from the system language. carselect lets Play proceed only when
    /// selecttext holds exactly this string, so a label with a count appended never matches.
    /// </summary>
    public string Select;
    public reklam Reklam;
    public Transform camera1;
    public Transform camera2;
    public Transform reflectionprobe;
    public bool devam = true;
    public bool sıra = true;
    public float sure = 3f;
    public VehicleCameraController target;
    public bool devam2;
    /// <summary>
    /// Set by Anamenu from the button name. carselect's Play branch uses them to choose between
    /// opening the level grid and hiding the menu objects.
    /// </summary>
    public bool freeride, parking;
    public GameObject Panel;
    public GameObject facebooksharebutton;
    public GameObject selectbutton, selectbuttonpos1, selectbuttonpos2;

    public Sprite[] Controlresimleri;


    public string[] musictexts;

    public string[] graphictexts;

    public GameObject[] cars;//araçları  tutmam g-ereken array
    public Material[] carsmaterials;//araçların materyallerini tutmamız gereken array
    public Color[] colors;// araçlar için renkler1.turquoise2.red3.darkblue4.brown5.orange
    public int[] arabadegerleri;
    /// <summary>
    /// Loaded in Start and saved in Backbutton under "satınalınma{i}", one entry per car index, so
    /// it needs at least as many entries as cars.
    /// </summary>
    public int[] satınalınma;// araçların satın alınıp alınmadığını tutmamız gereken array
    public Image control;//kontrol yöntemi için  olan image
    public Text music;//müziğin açılıp kapatılması için text
    public Text graphic;//grafiğin düşürülüp ortam yapılması için text
    public Text aracdurum;
    public Color unlock;
    public Color buy;
    /// <summary>
    /// d is the index of the car on show. It indexes cars, levelparents, carsmaterials and
    /// yıldızsayısı, wraps around in carselect, and is saved under the key "d" so that Awake
    /// restores it on the next load.
    /// </summary>
    public int a, b, c, d;//a ses ve b müzik için 1 kapalı 0 açık  c=0 steering c=1 tilt c=2 touch
    /// <summary>
    /// A value of 1 lets the car at index 1 be selected without meeting the sum requirement. It is
    /// read from PlayerPrefs in Awake and by facebookshare, and FBShare sets it in memory.
    /// </summary>
    public int FacebookShare;
    /// <summary>
    /// Each entry is the sum of that car's level states, so a level with value 1 to 3 adds that
    /// value and a level at 0.001 adds 0.001. For example, states 3, 2 and 0.001 give 5.001, which
    /// is shown as "5 /30" after FloorToInt.
    /// </summary>
    public float[] yıldızsayısı;//garajdaki arabalar için yıldız sayısı
    public Text yıldızsayısıtext;
    public Text selecttext;
    public GameObject playbutton;
    /// <summary>
    /// Indexed by level state: 0 uses [0], 0.001 uses [1], and 1, 2 and 3 use [2], [3] and [4]. At
    /// least five sprites are needed.
    /// </summary>
    public Sprite[] levelsimage;
    /// <summary>
    /// [0] marks the selected page button and [1] an unselected one. The visible level range is
    /// found by comparing each page button's sprite with [0].
    /// </summary>
    public Sprite[] pagesimages;
    public Sprite MainMenu;
    public Sprite Back;
    public Image backandhomebutton;
    /// <summary>
    /// The code finds the current car by checking which parent is activeInHierarchy, so only the
    /// parent at index d should be active.
    /// </summary>
    public GameObject[] levelparents;//her bir arabanın levelbuttonlarını kapsayan parentlar

    /// <summary>
    /// Buttons under levelparents[d] in GetComponentsInChildren order. The list is rebuilt whenever
    /// d changes, and its order is the level order used for labels and for the PlayerPrefs keys.
    /// </summary>
    public List<Button> level;

    public GameObject comingsoon;// coming soon text
    public GameObject[] ColorButtons;// renk seçenekleri arabalar için olan butonlar1.turquoise2.red3.darkblue4.brown5.orange
    private Button[] childs;
    /// <summary>
    /// Only its Length is used, as the number of levels to iterate, and Start also adds its values
    /// into the current car's sum. leveldurum1..5 and level must each have at least this many
    /// entries.
    /// </summary>
    public float[] leveldurum;//level durummm
    /// <summary>
    /// leveldurum1..5 hold the level states for car indices 0..4 and mirror the keys
    /// "leveldurum0level{i}" through "leveldurum4level{i}". LoadLevel refuses a level whose state
    /// is 0.
    /// </summary>
    public float[] leveldurum1;//level durummm1.car1
    public float[] leveldurum2;//level durummm2.car2
    public float[] leveldurum3;//3.car3
    public float[] leveldurum4;//4.car4
    public float[] leveldurum5;//5.car5
    public GameObject[] levelspage;
    public float topyıldızsayısı;
    public int toplamyıldızsayısı;
    public int z;

    public GameObject Anasayfa;
    public GameObject carselectscreen;
    public GameObject levelscreen;
    public GameObject loadingscreen;
    public GameObject settingscreen;
    public GameObject üstcubuk;

    public Button[] pages;//levelscreendeki page buttonları
    /// <summary>
    /// Half-open range [min, max) of level indices shown on the current page: 0 to 10 for the first
    /// page and 10 to 18 for the second.
    /// </summary>
    public int min, max;
    /// <summary>
    /// Takes the values "MainPage", "CarSelectScreen", "LevelScreen" or "SettingsScreen".
    /// Backbutton branches on it, and Update hides backandhomebutton only on "MainPage".
    /// </summary>
    public string screenname;

    /// <summary>
    /// Each screen's Animator is driven by its "geç1" bool. A screen change sets the outgoing
    /// screen's bool to false and the incoming screen's bool to true.
    /// </summary>
    public Animator[] animasyonlar;//sahnedeki animasyonlar1.anasayfaanimasyonları2.carselectanimasyonları3.levelscreenanimasyonları4.settingscreenanimasyonları
    bool azalt = false;
    public AudioClip ClickSound;
    /// <summary>
    /// Lerp targets for the camera. cameraposition1 follows the camera while its
    /// VehicleCameraController is enabled, and cameraposition2 follows it while its Animator is
    /// enabled or while sıra1 is false.
    /// </summary>
    public Transform cameraposition1,cameraposition2;

    /// <summary>
    /// While false, Update keeps copying the camera pose into cameraposition2. The navigation
    /// handlers set it true, which starts a lerp toward one of the two markers.
    /// </summary>
    public bool sıra1=false;
    /// <summary>
    /// Chooses the lerp target and the hand-off. True lerps toward cameraposition2 and hands over
    /// to the Animator; false heads for cameraposition1 and the VehicleCameraController.
    /// </summary>
    public bool sıra2 = false;
    /// <summary>
    /// Source for click sounds. Start and settings2 set its volume to 0 when a is 1 and to 1 when a
    /// is 0.
    /// </summary>
    public AudioSource audio;
    public AudioSource Music;
    /// <summary>
    /// Indexed directly by b, and soundimages by a, so each array needs entries [0] and [1].
    /// </summary>
    public Sprite[] musicimages;
    public Sprite[] soundimages;

    public Button musicbutton;
    public Button soundbutton;
    public Button settingsbutton;

    // settings
    public Button tilt;
    public Button steeringwheel;
    public Button touch;

    /// <summary>
    /// Pairs of sprites for each control button: [0]/[1] for tilt, [2]/[3] for steering wheel and
    /// [4]/[5] for touch. The second sprite of each pair marks the selected mode.
    /// </summary>
    public Sprite[] controlimages;
    public Transform light1;
    public Transform light2;
    public Transform lighttransform1;
    public Transform lighttransform2;

    /// <summary>
    /// Stores 0.001 for level 0 of each of the five cars when its saved value is 0, so every car's
    /// first level starts loadable. It then reads all level states and adds them into yıldızsayısı
    /// per car, and builds the level button list for the saved car.
    /// </summary>
    void Awake()
    {
        
        // Loaded here so that Start's label logic can already use the stored value.
        FacebookShare = PlayerPrefs.GetInt("FacebookShare");
        if (PlayerPrefs.GetFloat("leveldurum0level0") == 0)
        {
            leveldurum1[0] = 0.001f;
            PlayerPrefs.SetFloat("leveldurum0level0", 0.001f);
        }
        if (PlayerPrefs.GetFloat("leveldurum1level0") == 0)
        {
            leveldurum2[0] = 0.001f;
            PlayerPrefs.SetFloat("leveldurum1level0", 0.001f);
        }
        if (PlayerPrefs.GetFloat("leveldurum2level0") == 0)
        {
            leveldurum3[0] = 0.001f;
            PlayerPrefs.SetFloat("leveldurum2level0", 0.001f);
        }
        if (PlayerPrefs.GetFloat("leveldurum3level0") == 0)
        {
            leveldurum4[0] = 0.001f;
            PlayerPrefs.SetFloat("leveldurum3level0", 0.001f);
        }
        if (PlayerPrefs.GetFloat("leveldurum4level0") == 0)
        {
            leveldurum5[0] = 0.001f;
            PlayerPrefs.SetFloat("leveldurum4level0", 0.001f);
        }
        // GetInt returns 0 for a missing key, so the first car is shown on a first run.
        d = PlayerPrefs.GetInt("d");//previously selected car
        // The sums are added onto yıldızsayısı's existing entries, and each of leveldurum1..5 must
        // be at least leveldurum.Length long.
        for (int i = 0; i < leveldurum.Length; i++)
        {
            leveldurum1[i] = PlayerPrefs.GetFloat("leveldurum" + 0 + "level" + i);
            yıldızsayısı[0] = yıldızsayısı[0] + leveldurum1[i];
            leveldurum2[i] = PlayerPrefs.GetFloat("leveldurum" + 1 + "level" + i);
            yıldızsayısı[1] = yıldızsayısı[1] + leveldurum2[i];
            leveldurum3[i] = PlayerPrefs.GetFloat("leveldurum" + 2 + "level" + i);
            yıldızsayısı[2] = yıldızsayısı[2] + leveldurum3[i];
            leveldurum4[i] = PlayerPrefs.GetFloat("leveldurum" + 3 + "level" + i);
            yıldızsayısı[3] = yıldızsayısı[3] + leveldurum4[i];
            leveldurum5[i] = PlayerPrefs.GetFloat("leveldurum" + 4 + "level" + i);
            yıldızsayısı[4] = yıldızsayısı[4] + leveldurum5[i];
        }
        // Built after d is known, so the list matches the car that Start will activate.
        childs = levelparents[d].GetComponentsInChildren<Button>();
        level = new List<Button>();
        foreach (Button b in childs)
            level.Add(b);
    }
    /// <summary>
    /// Sets up labels, audio and control sprites from PlayerPrefs, activates the saved car, then
    /// labels and colours its level buttons and writes every level state back to PlayerPrefs.
    /// </summary>
    void Start()
    {
        // Found by object name, so the scene must contain an object called "Kamera" that carries a
        // reklam component.
        Reklam = GameObject.Find("Kamera").GetComponent<reklam>();
        // carselect shows an ad only while this is 0. Backbutton sets it to 1 when leaving the
        // level grid, so the next Play from car select skips the ad.
        PlayerPrefs.SetInt("AnasayfaReklam", 0);
        if(Application.systemLanguage == SystemLanguage.Turkish)
        {
            // The trailing space makes a locked label read, for example, "SEÇ 9/15".
            Select = "SEÇ ";
        }
        else
        {
            Select = "SELECT ";
        }
        screenname = "MainPage";
        // A missing key reads as 0, so sound plays at full volume and music is unmuted by default.
        if (PlayerPrefs.GetInt("a") == 1)
        {
            audio.volume = 0;
        }
        if (PlayerPrefs.GetInt("a") == 0)
        {
            audio.volume = 1;
        }
        if (PlayerPrefs.GetInt("b") == 1)
        {
            Music.mute = true;

        }
        if (PlayerPrefs.GetInt("b") == 0)
        {
            Music.mute = false;
        }
        // Selection rule, repeated in Update, Anamenu and carselect. Car 0 can always be selected.
        // Car 1 needs car 0's sum above 15 or FacebookShare equal to 1. Any later car needs the
        // previous car's sum above 15. For example, d = 2 with yıldızsayısı[1] = 9.5 shows "SELECT
        // 9/15" and hides aracdurum.
        if (d == 0)
        {
            selecttext.text = Select;
            aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
            aracdurum.gameObject.SetActive(true);
        }
        if (d == 1)
        {
            if (yıldızsayısı[0] < 15)
            {
                selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                aracdurum.gameObject.SetActive(false);
            }
            if (yıldızsayısı[0] > 15 || FacebookShare == 1)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[1]) + " /30";
                aracdurum.gameObject.SetActive(true);
            }
        }
        if (d != 0 && d != 1)
        {
            if (yıldızsayısı[d - 1] < 15)
            {
                selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                aracdurum.gameObject.SetActive(false);
            }
            if (yıldızsayısı[d - 1] > 15)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                aracdurum.gameObject.SetActive(true);
            }
        }

        // Opens on the main page by raising its Animator bool.
        animasyonlar[0].SetBool("geç1", true);
        for (int i = 0; i < leveldurum.Length; i++)
        {
            yıldızsayısı[d] = yıldızsayısı[d] + leveldurum[i];
        }
        a = PlayerPrefs.GetInt("a");
        b = PlayerPrefs.GetInt("b");
        c = PlayerPrefs.GetInt("c");
        musicbutton.image.sprite = musicimages[b];
        soundbutton.image.sprite = soundimages[a];

        // Only the saved mode's button changes sprite here. The other two keep their scene sprites
        // until settings2 sets all three.
        if (c == 0)
        {
            steeringwheel.image.sprite = controlimages[3];
        }
        if (c == 1)
        {
            tilt.image.sprite = controlimages[1];
        }
        if (c == 2)
        {
            touch.image.sprite = controlimages[5];
        }
        // Must come before the loop below, which finds the current car through activeInHierarchy
        // on levelparents.
        cars[d].SetActive(true);
        levelparents[d].SetActive(true);
        for (int i = 0; i < cars.Length; i++)
        {
            
            // A missing key reads as 0 for each car index.
            satınalınma[i] = PlayerPrefs.GetInt("satınalınma" + i);
        }

        // For each level this loop sets the 1-based label and saves all five cars' states, which
        // persists the values stored by Awake. It then picks the sprite from the active car's
        // state only. carselect's Play branch repeats the same body.
        for (int i = 0; i < leveldurum.Length; i++)
        {
            level[i].GetComponentInChildren<Text>().text = (i + 1).ToString();
            PlayerPrefs.SetFloat("leveldurum" + 0 + "level" + i, leveldurum1[i]);
            PlayerPrefs.SetFloat("leveldurum" + 1 + "level" + i, leveldurum2[i]);
            PlayerPrefs.SetFloat("leveldurum" + 2 + "level" + i, leveldurum3[i]);
            PlayerPrefs.SetFloat("leveldurum" + 3 + "level" + i, leveldurum4[i]);
            PlayerPrefs.SetFloat("leveldurum" + 4 + "level" + i, leveldurum5[i]);
            // The == comparisons on floats match only these exact literals. Any other value leaves
            // the button's sprite as it was.
            if (levelparents[0].activeInHierarchy == true)
            {
                if (leveldurum1[i] == 0)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[0];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum1[i] == 0.001f)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[1];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum1[i] == 1)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[2];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }

                if (leveldurum1[i] == 2)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[3];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum1[i] == 3)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[4];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
            }
            if (levelparents[1].activeInHierarchy == true)
            {
                if (leveldurum2[i] == 0)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[0];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum2[i] == 0.001f)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[1];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum2[i] == 1)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[2];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum2[i] == 2)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[3];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum2[i] == 3)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[4];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
            }
            if (levelparents[2].activeInHierarchy == true)
            {
                if (leveldurum3[i] == 0)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[0];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum3[i] == 0.001f)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[1];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum3[i] == 1)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[2];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum3[i] == 2)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[3];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum3[i] == 3)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[4];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
            }
            if (levelparents[3].activeInHierarchy == true)
            {
                if (leveldurum4[i] == 0)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[0];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum4[i] == 0.001f)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[1];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum4[i] == 1)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[2];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum4[i] == 2)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[3];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum4[i] == 3)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[4];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
            }
            if (levelparents[4].activeInHierarchy == true)
            {
                if (leveldurum5[i] == 0)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[0];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum5[i] == 0.001f)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[1];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum5[i] == 1)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[2];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum5[i] == 2)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[3];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
                if (leveldurum5[i] == 3)
                {
                    level[i].GetComponent<Image>().sprite = levelsimage[4];
                    level[i].GetComponentInChildren<Text>().enabled = true;
                }
            }


        }
        if (leveldurum1[0] == 0f)
        {
            leveldurum1[0] = 0.01f;
        }
    }
    /// <summary>
    /// Replaces the in-memory flag, including any value FBShare set, with the stored PlayerPrefs
    /// value. carselect calls this after each press.
    /// </summary>
    public void facebookshare()
    {
        FacebookShare = PlayerPrefs.GetInt("FacebookShare");
    }
    /// <summary>
    /// Each frame this aims the lights, refreshes the car-select labels and controls, runs the
    /// camera hand-off and shows or hides the back button.
    /// </summary>
    void Update()
    {
        lighttransform1.transform.LookAt( camera1.transform);
        lighttransform2.transform.LookAt(camera1.transform);
        // Light1's roll depends on the camera target's yaw and on camera height. With yaw 140 and
        // camera y = 2: z = -0.3 × (0 × 0.2 + (15 − 8)) = -2.1 degrees.
        light1.localEulerAngles = new Vector3(light1.localEulerAngles.x, light1.localEulerAngles.y,-0.3f*((cameratarget.localEulerAngles.y - 140f)*0.2f + (15-(camera1.position.y*4))));
        // With camera y = 2, light2's roll is -(17 − 7) = -10 degrees.
        light2.localEulerAngles= new Vector3(light2.localEulerAngles.x, light2.localEulerAngles.y, -(17 - (camera1.transform.position.y*3.5f)));
        // From car index 3 on, the coming-soon object replaces the select button and all five
        // colour buttons. Because this runs every frame, it follows d immediately after each
        // change.
        if (d >= 3)
        {
            comingsoon.SetActive(true);
            selectbutton.SetActive(false);
            ColorButtons[0].SetActive(false);
            ColorButtons[1].SetActive(false);
            ColorButtons[2].SetActive(false);
            ColorButtons[3].SetActive(false);
            ColorButtons[4].SetActive(false);
        }
        else
        {
            comingsoon.SetActive(false);
            selectbutton.SetActive(true);
            ColorButtons[0].SetActive(true);
            ColorButtons[1].SetActive(true);
            ColorButtons[2].SetActive(true);
            ColorButtons[3].SetActive(true);
            ColorButtons[4].SetActive(true);
        }
        // Repeats the selection rule every frame, so the labels follow changes to FacebookShare
        // and to the sums without a button press.
        if (d == 0)
        {
            selecttext.text = Select;
            aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
            aracdurum.gameObject.SetActive(true);
        }
        if (d == 1)
        {
            if (yıldızsayısı[0] < 15)
            {
                selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                aracdurum.gameObject.SetActive(false);
            }
            if (yıldızsayısı[0] > 15 || FacebookShare == 1)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[1]) + " /30";
                aracdurum.gameObject.SetActive(true);
            }
        }
        if (d != 0 && d != 1)
        {
            if (yıldızsayısı[d - 1] < 15)
            {
                selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                aracdurum.gameObject.SetActive(false);
            }
            if (yıldızsayısı[d - 1] > 15)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                aracdurum.gameObject.SetActive (true);
            }
        }

        // While the Animator moves the camera, its pose is recorded so the sıra2 lerp can return
        // the camera to it.
        if (camera1.GetComponent<Animator>().enabled)
        {
            cameraposition2.position = camera1.transform.position;
            cameraposition2.rotation = camera1.transform.rotation;
        }
        if (sıra2 == true)
        {

            // Only x is compared, with a tolerance of 0.01. When the lerp toward cameraposition2
            // gets this close, the Animator and the panel take over and the controller stops.
            if(Mathf.Abs(camera1.position.x-cameraposition2.position.x)<=0.01f)
            {
                camera1.GetComponent<Animator>().enabled = true;
                Panel.GetComponent<Animator>().enabled = true;
                camera1.GetComponent<VehicleCameraController>().enabled = false;
                Panel.GetComponent<Image>().enabled = true;
            }


        }
        if (sıra2 == false )
        {

            
                // Reverse hand-off: near cameraposition1 on x, the VehicleCameraController resumes
                // and the panel's image and Animator turn off. This check runs whenever sıra2 is
                // false.
                if (Mathf.Abs(cameraposition1.position.x -camera1.position.x )<=0.01f)
                {
                    camera1.GetComponent<Animator>().enabled = false;
                    camera1.GetComponent<VehicleCameraController>().enabled = true;
                    Panel.GetComponent<Image>().enabled = false;
                    Panel.GetComponent<Animator>().enabled = false;
                }
             

        }
        if (sıra1==false)
        {
            // Until a navigation handler sets sıra1, cameraposition2 simply follows the camera.
            cameraposition2.position =camera1.transform.position;
            cameraposition2.rotation = camera1.transform.rotation;

        }
        // The lerp factor is deltaTime × 4, with angles taken the short way round. At 60 fps that
        // closes about 6.7 % of the remaining gap each frame, so the pose converges without landing
        // exactly, which is why the checks above use a 0.01 tolerance.
        if (sıra1 && !sıra2 && !camera1.GetComponent<VehicleCameraController>().enabled)
        {
            camera1.transform.position = Vector3.Lerp(camera1.transform.position, cameraposition1.position, Time.deltaTime * 4f);
            Vector3 from = camera1.transform.localEulerAngles, to = cameraposition1.localEulerAngles;
            camera1.transform.localEulerAngles = new Vector3(Mathf.LerpAngle(from.x, to.x, Time.deltaTime * 4f), Mathf.LerpAngle(from.y, to.y, Time.deltaTime * 4f), Mathf.LerpAngle(from.z, to.z, Time.deltaTime * 4f));
        }
        // Lerps back toward the recorded Animator pose. Backbutton sets this state when leaving
        // car select, and carselect sets it on Play.
        if (sıra1 && sıra2)
        {
            camera1.transform.position = Vector3.Lerp(camera1.transform.position, cameraposition2.position, Time.deltaTime * 4f);
            Vector3 from = camera1.transform.localEulerAngles, to = cameraposition2.localEulerAngles;
            camera1.transform.localEulerAngles = new Vector3(Mathf.LerpAngle(from.x, to.x, Time.deltaTime * 4f), Mathf.LerpAngle(from.y, to.y, Time.deltaTime * 4f), Mathf.LerpAngle(from.z, to.z, Time.deltaTime * 4f));
        }
         if (camera1.GetComponent<VehicleCameraController>().enabled)
        {
            // While the controller runs, its latest pose becomes cameraposition1, so Anamenu later
            // returns the camera to the last controller pose.
            cameraposition1.position = camera1.transform.position;
            cameraposition1.rotation = camera1.transform.rotation;

        }
         // The back/home image shows on every screen except the main page.
         if (screenname=="MainPage")
        {
            backandhomebutton.enabled = false;
        }
        else
        {
            backandhomebutton.enabled = true;
        }
    }
    
    /// <summary>
    /// Steps back one screen: CarSelect goes to MainPage, Level goes to CarSelect, and Settings
    /// goes to MainPage. Purchase flags are saved first.
    /// </summary>
    public void Backbutton()
    {
        for (int i = 0; i < cars.Length; i++)
        {
            
            PlayerPrefs.SetInt("satınalınma" + i, satınalınma[i]);
        }
        // Reactivates the first 18 level buttons before leaving, so level must hold at least 18
        // entries.
        for (int i = 0; i < 18; i++)
        {
            level[i].gameObject.SetActive(true);
        }
       Clicksound();
        // The three checks are separate ifs in this order. The LevelScreen branch sets
        // "CarSelectScreen" only after the CarSelect check has run, so one press moves back
        // exactly one screen.
        if (screenname == "CarSelectScreen")
        {

            // With the controller off and both flags true, Update lerps the camera to
            // cameraposition2 and re-enables its Animator on arrival.
            camera1.GetComponent<VehicleCameraController>().enabled = false;

            Panel.GetComponent<Image>().enabled = false;
            Panel.GetComponent<Animator>().enabled = false;
            backandhomebutton.sprite = MainMenu;
            sıra1 = true;
            sıra2 = true;
            settingsbutton.gameObject.SetActive(true);
            animasyonlar[0].SetBool("geç1", true);
            animasyonlar[1].SetBool("geç1", false);
            screenname = "MainPage";
          


        }
        if (screenname == "LevelScreen")
        {
            PlayerPrefs.SetInt("AnasayfaReklam", 1);
            backandhomebutton.sprite = Back;
            screenname = "CarSelectScreen";
            animasyonlar[2].SetBool("geç1", false);
            animasyonlar[1].SetBool("geç1", true);
            // Reuses Anamenu to restore the car-select camera and screen state. "butonadı" matches
            // neither "FreeRide" nor "Parking", so freeride and parking keep their values.
            Anamenu("butonadı");

           
        }

        if (screenname == "SettingsScreen")
        {
            backandhomebutton.sprite = MainMenu;
            screenname = "MainPage";
            animasyonlar[3].SetBool("geç1",false);
            animasyonlar[0].SetBool("geç1", true);
            settingsbutton.gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Moves from the main page to car select. It hides the settings button, switches Animators,
    /// and sets sıra1 true and sıra2 false so Update lerps the camera to cameraposition1 and hands
    /// it to the VehicleCameraController. "FreeRide" and "Parking" set the mode, and "Parking" also
    /// refreshes the label and saves d.
    /// </summary>
    public void Anamenu(string butonadı)
    {
        settingsbutton.gameObject.SetActive(false);
        Clicksound();
        camera1.GetComponent<Animator>().enabled = false;
        camera1.GetComponent<VehicleCameraController>().enabled = false;
        Panel.GetComponent<Image>().enabled = false;
        Panel.GetComponent<Animator>().enabled = false;
        sıra1 = true;

        sıra2 = false;
        animasyonlar[0].SetBool("geç1", false);
        animasyonlar[1].SetBool("geç1", true);
        screenname = "CarSelectScreen";
        backandhomebutton.sprite = Back;

        if (butonadı == "FreeRide")
        {
            freeride = true;
            parking = false;
        }
        if (butonadı == "Parking")
        {
            // Also set to 1 when settings2 opens the settings screen. It is not read in this
            // class.
            PlayerPrefs.SetInt("Start", 1);
            freeride = false;
            parking = true;
            if (d == 0)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                aracdurum.gameObject.SetActive(true);
            }
            if (d == 1)
            {
                if (yıldızsayısı[0] < 15)
                {
                    selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                    aracdurum.gameObject.SetActive(false);
                }
                if (yıldızsayısı[0] > 15 || FacebookShare == 1)
                {
                    selecttext.text = Select;
                    aracdurum.text = Mathf.FloorToInt(yıldızsayısı[1]) + " /30";
                    aracdurum.gameObject.SetActive(true);
                }
            }
            if (d != 0 && d != 1)
            {
                if (yıldızsayısı[d - 1] < 15)
                {
                    selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                    aracdurum.gameObject.SetActive(false);
                }
                if (yıldızsayısı[d - 1] > 15)
                {
                    selecttext.text = Select;
                    aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                    aracdurum.gameObject.SetActive(true);
                }
            }

            // Saved so that Awake restores this car on the next load.
            PlayerPrefs.SetInt("d", d);
            FacebookShare = PlayerPrefs.GetInt("FacebookShare");
        }
       

    }
    /// <summary>
    /// levelname must be a 1-based level number as a string, because it is parsed to the index x −
    /// 1 and also appended to the scene name. For example, "3" with levelparents[1] active and
    /// leveldurum2[2] non-zero loads "car2level3". The level-grid Animator is turned off even if
    /// nothing loads.
    /// </summary>
    public void LoadLevel(string levelname)
    {
       Clicksound();
        animasyonlar[2].SetBool("geç1", false);
        
        int x;
        Int32.TryParse(levelname, out x);
        if (levelparents[0].activeInHierarchy == true)
        {
            if (leveldurum1[x - 1] != 0)
            {
                Application.LoadLevel("car1level" + levelname);
            }
        }
        if (levelparents[1].activeInHierarchy == true)
        {
            if (leveldurum2[x - 1] != 0)
            {
                Application.LoadLevel("car2level" + levelname);
            }
        }
        if (levelparents[2].activeInHierarchy == true)
        {
            if (leveldurum3[x - 1] != 0)
            {
                Application.LoadLevel("car3level" + levelname);
            }
        }
        if (levelparents[3].activeInHierarchy == true)
        {
            if (leveldurum4[x - 1] != 0)
            {
                Application.LoadLevel("car4level" + levelname);
            }
        }
        if (levelparents[4].activeInHierarchy == true)
        {
            if (leveldurum5[x - 1] != 0)
            {
                Application.LoadLevel("car5level" + levelname);
            }
        }
    }
    /// <summary>
    /// Dispatches on the button name. "Settings" opens the settings screen. "Tilt", "Steering" and
    /// "Touch" set c, swap all three control sprites and save c. "Music" and "Sound" toggle b and a
    /// and save them.
    /// </summary>
    public void settings2(string buttonname)
    {
        if (buttonname == "Settings")
        {
            settingsbutton.gameObject.SetActive(false);
            animasyonlar[3].SetBool("geç1", true);
            animasyonlar[0].SetBool("geç1", false);
            screenname = "SettingsScreen";
            backandhomebutton.sprite = Back;
            PlayerPrefs.SetInt("Start", 1);
        }
        if (buttonname == "Tilt")
        {
            c = 1;
            tilt.image.sprite = controlimages[1];
            steeringwheel.image.sprite = controlimages[2];
            touch.image.sprite = controlimages[4];
            PlayerPrefs.SetInt("c", c);


        }
        if (buttonname == "Steering")
        { 
            c = 0;
            tilt.image.sprite = controlimages[0];
            steeringwheel.image.sprite = controlimages[3];
            touch.image.sprite = controlimages[4];
            PlayerPrefs.SetInt("c", c);
        }
        if (buttonname == "Touch")
        { 
            c = 2;
            tilt.image.sprite = controlimages[0];
            steeringwheel.image.sprite = controlimages[2];
            touch.image.sprite = controlimages[5];
            PlayerPrefs.SetInt("c", c);
        }
        // The else-if ensures that one press flips b only once. With two separate ifs, the second
        // would flip it back in the same call.
        if (buttonname == "Music" && b == 0)
        {
            musicbutton.image.sprite = musicimages[1];
            b = 1;
            PlayerPrefs.SetInt("b", b);
            Music.mute = true;
           
        }
        else if (buttonname == "Music" && b == 1)
        {
            musicbutton.image.sprite = musicimages[0];
            b = 0;
            PlayerPrefs.SetInt("b", b);
            Music.mute = false;
         
        }
        // Sound is muted by setting the click source's volume to 0, not by muting it, and the new
        // value is saved as a.
        if (buttonname == "Sound" && a == 0)
        {
            soundbutton.image.sprite = soundimages[1];
            a = 1;
            audio.volume = 0;
            PlayerPrefs.SetInt("a", a);
        }
        else if (buttonname == "Sound" && a == 1)
        {
            soundbutton.image.sprite = soundimages[0];
            a = 0;
            audio.volume = 1;
            PlayerPrefs.SetInt("a", a);
        }
    }
    /// <summary>
    /// Each recognised button name opens one fixed external link through Application.OpenURL. Any
    /// other name does nothing.
    /// </summary>
    public void  socialmedia(string buttonname)
    {
        if (buttonname == "Facebook")
        {

            Application.OpenURL("fb://page/100000000000001");

        }
        if (buttonname == "Google")
        {
            Application.OpenURL("https://plus.google.com/share?url=https://play.google.com/store/apps/details?id%3Dcom.exampledev.samplegame");

        }
        if (buttonname == "Games")
        {

            Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Developer");

        }
    }
    public void arttır()
    {
 
    }
    /// <summary>
    /// Handles "Play", "next" and "back" on the car-select screen. It always ends by recomputing
    /// the selection label, reloading FacebookShare from PlayerPrefs and saving d.
    /// </summary>
    public void carselect(string button)
    {
        Clicksound();
        // Play proceeds only if the selection rule has left the bare prefix in selecttext.
        if (button == "Play"&& selecttext.text ==Select)
        {
            // An ad is shown only when AnasayfaReklam is 0 and the stored VideoReklam is 1.
            if (PlayerPrefs.GetInt("AnasayfaReklam")==0&& PlayerPrefs.GetInt("VideoReklam") == 1)
            {
                reklam2.Reklamıaç();
            }
              
            for (int i = 0; i < leveldurum.Length; i++)
            {

                level[i].GetComponentInChildren<Text>().text = (i + 1).ToString();
                PlayerPrefs.SetFloat("leveldurum" + 0 + "level" + i, leveldurum1[i]);
                PlayerPrefs.SetFloat("leveldurum" + 1 + "level" + i, leveldurum2[i]);
                PlayerPrefs.SetFloat("leveldurum" + 2 + "level" + i, leveldurum3[i]);
                PlayerPrefs.SetFloat("leveldurum" + 3 + "level" + i, leveldurum4[i]);
                PlayerPrefs.SetFloat("leveldurum" + 4 + "level" + i, leveldurum5[i]);
                if (levelparents[0].activeInHierarchy == true)
                {
                    if (leveldurum1[i] == 0)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[0];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum1[i] == 0.001f)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[1];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum1[i] == 1)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[2];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }

                    if (leveldurum1[i] == 2)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[3];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum1[i] == 3)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[4];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                }
                if (levelparents[1].activeInHierarchy == true)
                {
                    if (leveldurum2[i] == 0)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[0];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum2[i] == 0.001f)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[1];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum2[i] == 1)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[2];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum2[i] == 2)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[3];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum2[i] == 3)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[4];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                }
                if (levelparents[2].activeInHierarchy == true)
                {
                    if (leveldurum3[i] == 0)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[0];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum3[i] == 0.001f)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[1];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum3[i] == 1)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[2];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum3[i] == 2)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[3];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum3[i] == 3)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[4];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                }
                if (levelparents[3].activeInHierarchy == true)
                {
                    if (leveldurum4[i] == 0)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[0];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum4[i] == 0.001f)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[1];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum4[i] == 1)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[2];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum4[i] == 2)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[3];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum4[i] == 3)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[4];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                }
                if (levelparents[4].activeInHierarchy == true)
                {
                    if (leveldurum5[i] == 0)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[0];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum5[i] == 0.001f)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[1];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum5[i] == 1)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[2];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum5[i] == 2)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[3];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                    if (leveldurum5[i] == 3)
                    {
                        level[i].GetComponent<Image>().sprite = levelsimage[4];
                        level[i].GetComponentInChildren<Text>().enabled = true;
                    }
                }
      

            }  
            // The range comes from whichever page button shows the selected sprite. If neither
            // does, min and max keep their earlier values.
            if (pages[0].GetComponent<Image>().sprite == pagesimages[0])
            {
                min = 0;
                max = 10;
            }
            if (pages[1].GetComponent<Image>().sprite == pagesimages[0])
            {
                min = 10;
                max = 18;
            }
            // The three loops show [min, max) and hide the rest. On the second page, indices 10 to
            // 17 are shown and 0 to 9 and any from 18 on are hidden.
            for (int i = min; i < max; i++)
            {

                level[i].gameObject.SetActive(true);

            }
            for (int i = max; i < level.Count; i++)
            {

                level[i].gameObject.SetActive(false);

            }
            for (int i = 0; i < min; i++)
            {
                level[i].gameObject.SetActive(false);

            }
            if (pages[0].GetComponent<Image>().sprite == pagesimages[0])
            {
                min = 0;
                max = 10;

            }
            if (pages[1].GetComponent<Image>().sprite == pagesimages[0])
            {
                min = 10;
                max = 18;

            }

            // Sends the camera back to the Animator pose in the same way Backbutton does from car
            // select.
            camera1.GetComponent<VehicleCameraController>().enabled = false;
            sıra1 = true;
            sıra2 = true;
            screenname = "LevelScreen";
            backandhomebutton.sprite = Back;
            camera2.GetComponent<VehicleCameraController>().enabled = false;
            // Parking opens the level grid. Free ride instead deactivates the level screen and
            // main page objects.
            if (parking==true)
            {
                animasyonlar[1].SetBool("geç1", false);
                animasyonlar[2].SetBool("geç1", true);
            }
            if (freeride == true)
            {
                levelscreen.SetActive(false);//seçilen arabanın level seçeneklerinin bulunduğu sahne
                Anasayfa.SetActive(false);//carselect ve levelpage in kapatıldığı anasayfa--ilk sahne
                Debug.Log("freeridescrren");

            }

        }
        if (button == "next")
        {
            // Wraps around: with five cars, next from index 4 gives 0 and hides cars[4] and the
            // last levelparents entry. cars and levelparents are treated as equal in length.
            if (d == cars.Length-1)
            {
                d = 0;
                childs = levelparents[d].GetComponentsInChildren<Button>();
                level = new List<Button>();
                foreach (Button b in childs)
                    level.Add(b);
            }
            else
            {
                d++;
                childs = levelparents[d].GetComponentsInChildren<Button>();
                level = new List<Button>();
                foreach (Button b in childs)
                    level.Add(b);
            }
            // Activates the new car and its level parent first, then hides the previous pair.
            cars[d].SetActive(true);
            levelparents[d].SetActive(true);
            if (d == 0)
            {
                cars[cars.Length-1].SetActive(false);
                levelparents[levelparents.Length-1].SetActive(false);
            }
            else
            {
                cars[d-1].SetActive(false);
                levelparents[d-1].SetActive(false);
            }
           
            if (d == 0)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                aracdurum.gameObject.SetActive(true);
            }
            if (d == 1)
            {
                if (yıldızsayısı[0] < 15)
                {
                    selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                    aracdurum.gameObject.SetActive(false);
                }
                if (yıldızsayısı[0] > 15|| FacebookShare == 1)
                {
                    selecttext.text = Select;
                    aracdurum.text = Mathf.FloorToInt(yıldızsayısı[1]) + " /30";
                    aracdurum.gameObject.SetActive(true);
                }
            }
            if (d != 0 && d != 1)
            {
                if (yıldızsayısı[d - 1] < 15)
                {
                    selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d - 1]) + "/" + 15;
                    aracdurum.gameObject.SetActive(false);
                }
                if (yıldızsayısı[d - 1] > 15 )
                {
                    selecttext.text = Select;
                    aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                    aracdurum.gameObject.SetActive(true);
                }
            }
            // This overwrites any FacebookShare value that FBShare set but that was not stored in
            // PlayerPrefs.
            facebookshare();

            PlayerPrefs.SetInt("d", d);
        }
        if (button == "back")
        {
            // Mirror of "next": with five cars, back from index 0 gives 4 and hides cars[0] and
            // levelparents[0].
            if (d == 0)
            {
                d = cars.Length - 1;
                childs = levelparents[d].GetComponentsInChildren<Button>();
                level = new List<Button>();
                foreach (Button b in childs)
                    level.Add(b);
            }
            else
            {
                d--;
                childs = levelparents[d].GetComponentsInChildren<Button>();
                level = new List<Button>();
                foreach (Button b in childs)
                    level.Add(b);
            }
            cars[d].SetActive(true);
            levelparents[d].SetActive(true);

            if (d == cars.Length-1)
            {
                cars[0].SetActive(false);
                levelparents[0].SetActive(false);
            }
            else
            {
                cars[d + 1].SetActive(false);
                levelparents[d + 1].SetActive(false);
            }
            
        }
        // Runs after every button, including Play and back, so the label always matches the final
        // d.
        if(d==0)
        {
            selecttext.text = Select;
            aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
            aracdurum.gameObject.SetActive (true);
        }
        if (d == 1)
        {
            if (yıldızsayısı[0] < 15)
            {
                selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d-1]) + "/" + 15;
                aracdurum.gameObject.SetActive(false);
            }
            if (yıldızsayısı[0] > 15 || FacebookShare == 1)
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[1]) + " /30";
                aracdurum.gameObject.SetActive (true);
            }
        }
        if (d != 0&&d!=1)
        {
            if (yıldızsayısı[d - 1] < 15)
            {
                selecttext.text = Select + Mathf.FloorToInt(yıldızsayısı[d-1]) + "/" + 15;
                aracdurum.gameObject.SetActive(false);
            }
            if (yıldızsayısı[d - 1] > 15 )
            {
                selecttext.text = Select;
                aracdurum.text = Mathf.FloorToInt(yıldızsayısı[d]) + " /30";
                aracdurum.gameObject.SetActive (true);
            }
        }
        facebookshare();

        PlayerPrefs.SetInt("d", d);
    }
    /// <summary>
    /// "pg1" and "pg2" mark the selected page by swapping the two page sprites. min and max are
    /// then read back from those sprites and only that range of level buttons is shown.
    /// </summary>
    public void LevelScreen(string buttonname)
    {
        Clicksound2();
        if (buttonname == "pg1")
        {
            pages[0].GetComponent<Image>().sprite = pagesimages[0];
            pages[1].GetComponent<Image>().sprite = pagesimages[1];


        }
        if (buttonname == "pg2")
        {
            pages[0].GetComponent<Image>().sprite = pagesimages[1];
            pages[1].GetComponent<Image>().sprite = pagesimages[0];

        }
        if (pages[0].GetComponent<Image>().sprite == pagesimages[0])
        {
            min = 0;
            max = 10;

        }
        if (pages[1].GetComponent<Image>().sprite == pagesimages[0])
        {
            min = 10;
            max = 18;

        }
        for (int i = min; i < max; i++)
        {

            level[i].gameObject.SetActive(true);

        }

        for (int i = max; i < level.Count; i++)
        {

            level[i].gameObject.SetActive(false);

        }

        for (int i = 0; i < min; i++)
        {
            level[i].gameObject.SetActive(false);

        }
    }
    /// <summary>
    /// Switches the click source to ClickSound and plays it. The pitch is set after Play and stays
    /// on the source, so Clicksound leaves it at 1 and Clicksound2 leaves it at 2 for later sounds.
    /// </summary>
    public void Clicksound()
    {
        audio.Play();
        audio.clip = ClickSound;
        audio.Play();
        audio.pitch = 1;
    }
    public void Clicksound2()
    {
        audio.Play();
        audio.clip = ClickSound;
        audio.Play();
        audio.pitch = 2;

    }
    /// <summary>
    /// Sets the current car's material colour from the button name, in the same order as colors.
    /// Assigning Material.color changes every renderer that shares this material, and this code
    /// does not save the choice.
    /// </summary>
    public void carcolors(string buttonname)
    {
        if (buttonname == "Turkuaz")
        {
            carsmaterials[d].color = colors[0];
        }
        if (buttonname == "Kırmızı")
        {
            carsmaterials[d].color = colors[1];
        }
        if (buttonname == "Lacivert")
        {
            carsmaterials[d].color = colors[2];
        }
        if (buttonname == "Kahverengi")
        {
            carsmaterials[d].color = colors[3];
        }
        if (buttonname == "Turuncu")
        {
            carsmaterials[d].color = colors[4];
        }

    }
    /// <summary>
    /// Changes only the in-memory flag, with no PlayerPrefs write. The next carselect press
    /// replaces it with the stored value through facebookshare.
    /// </summary>
    public void FBShare(string buttonname)
    {
        if (buttonname == "Share")
        {
            FacebookShare = 1;
            
        }
        if (buttonname == "Cancel")
        {
            FacebookShare = 0;
        }
    }
    public void cıkıs()
    {
        // Application.Quit closes the built player. It has no effect in the Editor.
        Application.Quit();
    }
}
