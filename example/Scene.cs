// Plays Unity's part: lays out the scene that Unity would load (art as blank
// placeholders), runs the Awakes, makes the calls of the scene's buttons and
// prints what the screen shows.
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Load has to run before Press or Screen, which reach the scene only through static instance
/// fields; GameManager, SelectPlanet and Sun set theirs in the Awakes that Load invokes, so an
/// earlier call meets null.
/// </summary>
public static class Scene
{
    // Language's order. Sizes: generic, then realistic in Earths (the Sun out of scale);
    // distances from the Sun: generic, then realistic in astronomical units times 10.
    static readonly (string name, float genericSize, float realisticSize, float genericDistance, float realisticDistance)[] astros =
    {
        ("Sun", 2f, 2f, 0f, 0f),
        ("Mercury", 0.4f, 0.383f, 3f, 3.87f),
        ("Venus", 0.7f, 0.949f, 4.5f, 7.23f),
        ("Earth", 0.8f, 1f, 6f, 10f),
        ("Moon", 0.25f, 0.273f, 6.8f, 10.03f),
        ("Mars", 0.5f, 0.532f, 8f, 15.24f),
        ("Jupiter", 1.6f, 11.21f, 11f, 52.03f),
        ("Saturn", 1.4f, 9.45f, 14.5f, 95.37f),
        ("Uranus", 1.1f, 4.01f, 18f, 191.9f),
        ("Neptune", 1.1f, 3.88f, 21f, 300.7f),
    };

    // Language's labels as the scene holds them, in English.
    static readonly string[,] labels =
    {
        { "about", "about:" }, { "informations", "informations:" }, { "averageTemperature", "average temperature:" },
        { "rotationPeriod", "rotation period:" }, { "orbitPeriod", "orbit period:" }, { "distance", "sun distance:" },
        { "generic", "generic" }, { "relative", "relative" }, { "click", "click" }, { "drag", "drag" },
        { "screenShot", "Screenshot" }, { "take", "take!" }, { "options", "Options" }, { "orbits", "Orbits" },
        { "moons", "Moons" }, { "quality", "Quality" }, { "qualitySettings", "" }, { "credits", "Credits" },
        { "creditsInfo", "Created by:\n Lumora\n\n *The Sun is out of scale for better navigation\n\n Version 1.0.2" },
        { "exit", "are you sure?" }, { "exitYes", "yes" }, { "exitNo", "no" },
    };

    /// <summary>
    /// Builds every object and fills all the scripts' public fields first, and only then runs the
    /// Awakes, so each Awake finds the scene already wired. An astro's row in the astros table
    /// becomes its index everywhere: in GameMode.planets, in both texture arrays and in the number
    /// Press accepts (0 Sun to 9 Neptune).
    /// </summary>
    public static void Load()
    {
        GameObject manager = new GameObject("GameManager");
        GameMode mode = manager.AddComponent<GameMode>();
        GameManager gameManager = manager.AddComponent<GameManager>();
        Language language = manager.AddComponent<Language>();
        GameObject cameraObject = new GameObject("Main Camera");
        SelectPlanet selectPlanet = cameraObject.AddComponent<SelectPlanet>();

        // These three arrays run in parallel, one slot per astros row: GameManager.MobileTexture
        // gives planets[i] texture i, so their order and length must stay the same.
        mode.planets = new GameObject[astros.Length];
        gameManager.mobileTextures = new Texture[astros.Length];
        gameManager.fullTextures = new Texture[astros.Length];
        for (int i = 0; i < astros.Length; i++)
        {
            // Every astro starts on the +x axis at its generic distance, e.g. Earth at (6, 0, 0);
            // OrbitConfig.OrbitMode later keeps that direction and only changes the length, so the
            // Sun at the origin stays put.
            GameObject astro = new GameObject(astros[i].name);
            string key = astros[i].name.ToLower();
            // Size and distance start at the generic values, the same ones OrbitConfig applies in
            // its GENERIC modes.
            astro.transform.localScale = new Vector3(astros[i].genericSize, astros[i].genericSize, astros[i].genericSize);
            astro.transform.localPosition = new Vector3(astros[i].genericDistance, 0, 0);
            OrbitConfig orbitConfig = astro.AddComponent<OrbitConfig>();
            orbitConfig.genericSize = astros[i].genericSize;
            orbitConfig.realisticSize = astros[i].realisticSize;
            orbitConfig.genericDistance = astros[i].genericDistance;
            orbitConfig.realisticDistance = astros[i].realisticDistance;
            // Screen prints these texture names, such as "earth mobile" and "earth full", so a
            // swap by MobileTexture shows on screen.
            gameManager.mobileTextures[i] = new Texture { name = key + " mobile" };
            gameManager.fullTextures[i] = new Texture { name = key + " full" };
            astro.AddComponent<Renderer>().material = new Material { mainTexture = gameManager.fullTextures[i] };
            mode.planets[i] = astro;
            // Language's fields by name, as the scene fills them: sun, sun1, sun2, ...
            typeof(Language).GetField(key).SetValue(language, astro);
            // GetField by name finds only a public field. For a name Language lacks it returns
            // null and SetValue then throws a NullReferenceException, which stops Load.
            typeof(Language).GetField(key + "1").SetValue(language, new Sprite { name = key + "1" });
            typeof(Language).GetField(key + "2").SetValue(language, new Sprite { name = key + "2" });
        }
        // Each labels row holds a Language field name and its English text, under the same
        // reflection rule. qualitySettings starts empty, so Screen's quality line begins as
        // "Quality: ".
        for (int i = 0; i < labels.GetLength(0); i++)
            typeof(Language).GetField(labels[i, 0]).SetValue(language, NewText(labels[i, 1]));
        language.next = NewButton("next");
        language.previous = NewButton("previous");
        language.image1 = new GameObject("image1").AddComponent<Image>();
        language.image2 = new GameObject("image2").AddComponent<Image>();

        mode.earthClouds = new GameObject("Earth clouds");
        // All three panels start closed, because NewPanel deactivates them, so Screen prints no
        // side-panel or info-page lines while they stay so.
        mode.configContent = NewPanel("configuration panel");
        mode.content = NewPanel("side panel");
        mode.infoScroll = NewPanel("info page");
        mode.titleName = NewText("Sun");
        mode.aboutInfo = NewText("");
        mode.temperature = NewText("");
        mode.rotation = NewText("");
        mode.orbit = NewText("");
        mode.distance = NewText("");
        mode.graphics = NewButton("graphics");
        // Screen reads this RectTransform's x scale, and a negative value prints as flipped.
        mode.graphics.gameObject.AddComponent<RectTransform>();
        mode.disabled = new Color(0.5f, 0.5f, 0.5f, 1);
        mode.clickButton = NewButton("click");
        mode.freeButton = NewButton("free");
        mode.scaleGeneric = NewButton("scale generic");
        mode.scaleRealistic = NewButton("scale realistic");
        mode.orbitGeneric = NewButton("orbit generic");
        mode.orbitRealistic = NewButton("orbit realistic");
        // Free, scale realistic and orbit realistic start in this grey, shown as (0.5, 0.5, 0.5)
        // in Screen's tint line; the other three keep the color a new Image has.
        mode.freeButton.GetComponent<Image>().color = mode.disabled;
        mode.scaleRealistic.GetComponent<Image>().color = mode.disabled;
        mode.orbitRealistic.GetComponent<Image>().color = mode.disabled;

        gameManager.timeSpeed = 1;
        gameManager.asteroidBelt = new GameObject("asteroid belt");
        // 9.5 is (8 + 11) / 2, midway between the generic distances of Mars and Jupiter, the same
        // radius GameManager.AsteroidBelt computes while generic orbits are on.
        gameManager.asteroidBelt.transform.localScale = new Vector3(9.5f, 1, 9.5f);
        selectPlanet.target = mode.planets[0];
        selectPlanet.thisCam = cameraObject.AddComponent<Camera>();
        // The far clip plane and the Sun's light range below are both 25, the state
        // Sun.OptimizeSun produces by copying the first into the second.
        selectPlanet.thisCam.farClipPlane = 25;
        // The camera starts where Select would put it for the Sun with zoom 0: scale 2 times (2 +
        // 0) gives 4 behind the origin.
        cameraObject.transform.localPosition = new Vector3(0, 0, -4);
        Sun sun = mode.planets[0].AddComponent<Sun>();
        mode.planets[0].AddComponent<Light>().range = 25;

        // The Awakes run in this order, each after all fields are filled; GameManager,
        // SelectPlanet and Sun only set their static instance in theirs.
        Awake(mode);
        Awake(gameManager);
        Awake(selectPlanet);
        Awake(sun);
        Awake(language);
    }

    // Unity calls each script's private Awake when the scene loads.
    static void Awake(MonoBehaviour script)
    {
        // GetMethod returns null for a script with no non-public instance Awake, and Invoke then
        // throws a NullReferenceException; a public Awake would not be found either.
        script.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    static Text NewText(string text)
    {
        Text component = new GameObject(text).AddComponent<Text>();
        component.text = text;
        return component;
    }

    static Button NewButton(string name)
    {
        GameObject button = new GameObject(name);
        button.AddComponent<Image>();
        return button.AddComponent<Button>();
    }

    static GameObject NewPanel(string name)
    {
        GameObject panel = new GameObject(name);
        panel.SetActive(false);
        return panel;
    }

    // What a button of the scene calls; false for a press the scene has no button for.
    public static bool Press(string press)
    {
        int astro;
        // Each named press goes straight to one method; any other press must be an astro index
        // from 0 to planets.Length - 1.
        switch (press)
        {
            case "show": GameMode.instance.ChangeShowMode(); break;
            case "move": GameMode.instance.ChangeMoveMode(); break;
            case "scale": GameMode.instance.ChangeScaleMode(); break;
            case "orbit": GameMode.instance.ChangeOrbitMode(); break;
            case "info": GameMode.instance.ChangeInfoMode(); break;
            case "config": GameMode.instance.Configuration(); break;
            case "previous": Language.instance.Quality(0); break;
            case "next": Language.instance.Quality(1); break;
            case "hidebanner": Interop.HideBannerAd(); break;
            default:
                // Non-numbers, negatives and indexes past the last astro return false and change
                // nothing, which Program reports as an unknown press.
                if (!int.TryParse(press, out astro) || astro < 0 || astro >= GameMode.instance.planets.Length)
                    return false;
                // Zoom 0 frames the astro at twice its scale. With generic orbits and sizes, "3"
                // puts the camera at Earth's (6, 0, 0) minus 1.6 on z, i.e. (6, 0, -1.6).
                SelectPlanet.instance.Select(GameMode.instance.planets[astro], 0);
                break;
        }
        return true;
    }

    /// <summary>
    /// Only reads the scene and changes nothing, so it can be called any number of times. The
    /// side-panel and info-page lines appear only while those panels are active.
    /// </summary>
    public static string Screen()
    {
        GameMode mode = GameMode.instance;
        Language language = Language.instance;
        Camera camera = SelectPlanet.instance.thisCam;
        GameObject belt = GameManager.instance.asteroidBelt;
        StringBuilder screen = new StringBuilder();
        screen.AppendLine("title: " + mode.titleName.text + (mode.titleName.gameObject.activeSelf ? " (shown)" : " (hidden)"));
        screen.AppendLine("side panel " + Open(mode.content) + ", configuration panel " + Open(mode.configContent) + ", info page " + Open(mode.infoScroll));
        screen.AppendLine("graphics button " + (mode.graphics.gameObject.activeSelf ? "shown" : "hidden")
            + (mode.graphics.GetComponent<RectTransform>().localScale.x < 0 ? ", flipped" : ", not flipped"));
        if (mode.content.activeSelf)
        {
            screen.AppendLine("  " + language.options.text + ": " + language.generic.text + "/" + language.relative.text + ", "
                + language.click.text + "/" + language.drag.text + ", " + language.orbits.text + ", " + language.moons.text);
            screen.AppendLine("  dropdowns: " + Options(language.data1) + "; " + Options(language.data2) + "; " + Options(language.data3));
        }
        if (mode.infoScroll.activeSelf)
        {
            screen.AppendLine("  images: " + language.image1.sprite.name + ", " + language.image2.sprite.name);
            screen.AppendLine("  " + language.about.text + " " + mode.aboutInfo.text);
            screen.AppendLine("  " + language.informations.text);
            screen.AppendLine("  " + language.averageTemperature.text + " " + mode.temperature.text);
            screen.AppendLine("  " + language.rotationPeriod.text + " " + mode.rotation.text);
            screen.AppendLine("  " + language.orbitPeriod.text + " " + mode.orbit.text);
            screen.AppendLine("  " + language.distance.text + " " + mode.distance.text);
        }
        screen.AppendLine(language.quality.text + ": " + language.qualitySettings.text
            + (language.previous.interactable ? " (previous can be pressed" : " (previous can't be pressed")
            + (language.next.interactable ? ", next can be pressed)" : ", next can't be pressed)"));
        screen.AppendLine("tints: click " + Tint(mode.clickButton) + ", free " + Tint(mode.freeButton)
            + ", scale generic " + Tint(mode.scaleGeneric) + ", scale realistic " + Tint(mode.scaleRealistic)
            + ", orbit generic " + Tint(mode.orbitGeneric) + ", orbit realistic " + Tint(mode.orbitRealistic));
        // Lines are numbered by planets index, the same number Press takes. Distance is the length
        // of localPosition, measured from the Sun at the origin, and size is the x scale, since
        // every scale set here is uniform.
        for (int i = 0; i < mode.planets.Length; i++)
        {
            Transform astro = mode.planets[i].transform;
            screen.AppendLine("  " + i + " " + astro.gameObject.name + ": size " + F(astro.localScale.x) + ", distance "
                + F(astro.localPosition.magnitude) + ", texture " + astro.GetComponent<Renderer>().material.mainTexture.name);
        }
        screen.AppendLine("earth clouds " + (mode.earthClouds.activeSelf ? "shown" : "hidden") + ", time speed " + F(GameManager.instance.timeSpeed));
        screen.AppendLine("camera at (" + F(camera.transform.localPosition.x) + ", " + F(camera.transform.localPosition.y) + ", "
            + F(camera.transform.localPosition.z) + "), far clip " + F(camera.farClipPlane) + ", sun light range " + F(Sun.instance.GetComponent<Light>().range));
        screen.AppendLine("asteroid belt " + (belt.activeSelf ? "shown" : "hidden") + ", radius " + F(belt.transform.localScale.x));
        return screen.ToString();
    }

    static string Open(GameObject panel)
    {
        return panel.activeSelf ? "open" : "closed";
    }

    static string Options(System.Collections.Generic.List<Dropdown.OptionData> options)
    {
        // An empty option list prints as nothing.
        return string.Join("/", options.ConvertAll(option => option.text));
    }

    static string Tint(Button button)
    {
        Color color = button.GetComponent<Image>().color;
        // Only r, g and b are printed, e.g. (0.5, 0.5, 0.5) for the disabled grey.
        return "(" + F(color.r) + ", " + F(color.g) + ", " + F(color.b) + ")";
    }

    static string F(float value)
    {
        // Gives up to three decimals with trailing zeros dropped and always a dot, whatever the
        // machine's culture: 9.5f gives "9.5", 25f gives "25", 0.273f gives "0.273".
        return value.ToString("0.###", CultureInfo.InvariantCulture);
    }
}
