/*
 * Drives the loaded solar-system scene through Scene.Press the way a user would, then checks the
 * state GameMode and its neighbours end in: which panels show, button tints, astro sizes and
 * positions, camera placement, localized texts and the banner event. Each test starts with Load,
 * which sets the culture and quality level, loads a new scene and then reads GameMode.instance, so
 * each test reads the instances set up by its own load. Presses are names such as "show", or an
 * astro index such as "3". Most buttons toggle, so the order of presses in a test decides what it
 * checks.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep static instances: one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameModeTests
{
    // Loads the start's scene in a language and at a quality level, as the machine would have them.
    public static GameMode Load(string culture = "", int quality = 2)
    {
        // Culture and quality are set before Scene.Load because the scene's names, labels and
        // textures take them from start-up. An empty culture name gives the invariant culture,
        // which the tests expect to read as English.
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        QualitySettings.SetQualityLevel(quality);
        Scene.Load();
        return GameMode.instance;
    }

    /// <summary>
    /// A button's tint is the colour of the Image on the same object. The tests compare it with
    /// Color.white for the active choice and with mode.disabled for the other.
    /// </summary>
    static Color Tint(Button button)
    {
        return button.GetComponent<Image>().color;
    }

    [Fact]
    public void ShowButtonOpensAndClosesTheSidePanel()
    {
        GameMode mode = Load();
        Scene.Press("show");
        Assert.True(mode.content.activeSelf);
        Assert.False(mode.titleName.gameObject.activeSelf);
        // A horizontal scale of -1 mirrors the graphics, and the second press restores 1.
        Assert.Equal(-1, mode.graphics.GetComponent<RectTransform>().localScale.x);
        Scene.Press("show");
        Assert.False(mode.content.activeSelf);
        Assert.True(mode.titleName.gameObject.activeSelf);
        Assert.Equal(1, mode.graphics.GetComponent<RectTransform>().localScale.x);
    }

    [Fact]
    public void MoveButtonSwitchesBetweenClickAndFree()
    {
        GameMode mode = Load();
        Scene.Press("move");
        Assert.Equal(GameMode.MoveMode.FREE, mode.moveMode);
        Assert.Equal(Color.white, Tint(mode.freeButton));
        Assert.Equal(mode.disabled, Tint(mode.clickButton));
        Assert.False(mode.titleName.gameObject.activeSelf);
        Scene.Press("move");
        Assert.Equal(GameMode.MoveMode.CLICK, mode.moveMode);
        Assert.Equal(mode.disabled, Tint(mode.freeButton));
        Assert.Equal(Color.white, Tint(mode.clickButton));
        Assert.True(mode.titleName.gameObject.activeSelf);
    }

    [Fact]
    public void InfoPageShowsTheSelectedAstroStopsTimeAndClosesThePanels()
    {
        GameMode mode = Load();
        // Astro 3 is selected first so that the info page describes it. Right after load, the page
        // describes the Sun instead.
        Scene.Press("3");
        Scene.Press("show");
        Scene.Press("info");
        Assert.True(mode.infoScroll.activeSelf);
        Assert.False(mode.content.activeSelf);
        Assert.False(mode.graphics.gameObject.activeSelf);
        Assert.False(mode.titleName.gameObject.activeSelf);
        Assert.Equal(0, GameManager.instance.timeSpeed);
        Assert.StartsWith("The Earth is the third planet", mode.aboutInfo.text);
        Assert.Equal("15 °C/ 288,15 K", mode.temperature.text);
        Assert.Equal("150 M Km", mode.distance.text);
        Assert.Equal("23h 56m", mode.rotation.text);
        Assert.Equal("1 year", mode.orbit.text);
        Assert.Equal("sun distance:", Language.instance.distance.text);
        Assert.Equal("earth1", Language.instance.image1.sprite.name);
        Assert.Equal("earth2", Language.instance.image2.sprite.name);
        Scene.Press("info");
        Assert.False(mode.infoScroll.activeSelf);
        Assert.True(mode.graphics.gameObject.activeSelf);
        Assert.True(mode.titleName.gameObject.activeSelf);
    }

    [Fact]
    public void InfoPageOpenedFromTheConfigurationPanelLeavesBothPanelsClosed()
    {
        GameMode mode = Load();
        Scene.Press("show");
        Scene.Press("config");
        Scene.Press("info");
        Assert.False(mode.configContent.activeSelf);
        Assert.False(mode.content.activeSelf);
        Assert.True(mode.infoScroll.activeSelf);
    }

    [Fact]
    public void ConfigurationButtonSwapsTheSidePanelForTheConfigurationPanel()
    {
        GameMode mode = Load();
        Scene.Press("show");
        Scene.Press("config");
        Assert.True(mode.configContent.activeSelf);
        Assert.False(mode.content.activeSelf);
        Assert.False(mode.graphics.gameObject.activeSelf);
        Scene.Press("config");
        Assert.False(mode.configContent.activeSelf);
        Assert.True(mode.content.activeSelf);
        Assert.True(mode.graphics.gameObject.activeSelf);
    }

    [Fact]
    public void ScaleButtonSwitchesSizesAndBack()
    {
        GameMode mode = Load();
        Scene.Press("6");
        Scene.Press("scale");
        Assert.Equal(11.21f, mode.planets[6].transform.localScale.x);
        Assert.Equal(1f, mode.planets[3].transform.localScale.x);
        Assert.Equal(2f, mode.planets[0].transform.localScale.x);
        Assert.Equal(11f, mode.planets[6].transform.localPosition.x);
        Assert.False(mode.earthClouds.activeSelf);
        Assert.Equal(mode.disabled, Tint(mode.scaleGeneric));
        Assert.Equal(Color.white, Tint(mode.scaleRealistic));
        Assert.Equal(mode.planets[6], SelectPlanet.instance.target);
        // The camera sits at minus two times the selected astro's scale on z. A scale of 11.21
        // gives -22.42, and after switching back, 1.6 gives -3.2, compared to three decimals.
        Assert.Equal(-2 * 11.21f, SelectPlanet.instance.thisCam.transform.localPosition.z, 3);
        Assert.True(GameManager.instance.asteroidBelt.activeSelf);
        Scene.Press("scale");
        Assert.Equal(1.6f, mode.planets[6].transform.localScale.x);
        Assert.Equal(0.8f, mode.planets[3].transform.localScale.x);
        Assert.True(mode.earthClouds.activeSelf);
        Assert.Equal(Color.white, Tint(mode.scaleGeneric));
        Assert.Equal(mode.disabled, Tint(mode.scaleRealistic));
        Assert.Equal(-2 * 1.6f, SelectPlanet.instance.thisCam.transform.localPosition.z, 3);
    }

    [Fact]
    public void OrbitButtonSwitchesDistancesAndBack()
    {
        GameMode mode = Load();
        Camera camera = SelectPlanet.instance.thisCam;
        Scene.Press("orbit");
        // Realistic orbits put astro 9 about 300.7 from the centre while astro 0 stays at the
        // origin. The camera's far clip plane and the Sun light's range both grow from 25 to 320,
        // which reaches past astro 9.
        Assert.Equal(300.7f, mode.planets[9].transform.localPosition.magnitude, 3);
        Assert.Equal(0, mode.planets[0].transform.localPosition.magnitude);
        Assert.Equal(1.1f, mode.planets[9].transform.localScale.x);
        Assert.Equal(320, camera.farClipPlane);
        Assert.Equal(320, mode.planets[0].GetComponent<Light>().range);
        // The belt's scale is the mean of two values, (15.24 + 52.03) / 2 = 33.635. In the generic
        // layout it goes back to 9.5.
        Assert.Equal((15.24f + 52.03f) / 2, GameManager.instance.asteroidBelt.transform.localScale.x, 3);
        Assert.Equal(mode.disabled, Tint(mode.orbitGeneric));
        Assert.Equal(Color.white, Tint(mode.orbitRealistic));
        Scene.Press("orbit");
        Assert.Equal(21f, mode.planets[9].transform.localPosition.magnitude, 3);
        Assert.Equal(25, camera.farClipPlane);
        Assert.Equal(25, mode.planets[0].GetComponent<Light>().range);
        Assert.Equal(9.5f, GameManager.instance.asteroidBelt.transform.localScale.x, 3);
        Assert.Equal(Color.white, Tint(mode.orbitGeneric));
        Assert.Equal(mode.disabled, Tint(mode.orbitRealistic));
    }

    [Fact]
    public void ClickOnAnAstroSelectsItForTitleCameraAndInfoPage()
    {
        // Loading in fr-FR checks that one click sets the camera target, the current astro and the
        // localized title together. The info page opened afterwards follows the same selection.
        GameMode mode = Load("fr-FR");
        Scene.Press("4");
        Assert.Equal(mode.planets[4], SelectPlanet.instance.target);
        Assert.Equal(4, mode.currentAstro);
        Assert.Equal("Lune", mode.titleName.text);
        Assert.Equal(6.8f, SelectPlanet.instance.thisCam.transform.localPosition.x);
        Scene.Press("info");
        Assert.StartsWith("La Lune est le seul satellite naturel", mode.aboutInfo.text);
        Assert.Equal("distance de la terre:", Language.instance.distance.text);
        Assert.Equal("moon1", Language.instance.image1.sprite.name);
    }

    [Fact]
    public void HideBannerAdReachesTheHostingAppsSubscriber()
    {
        Load();
        int calls = 0;
        // The handler counts raises. It is removed before the assertion so the static event does
        // not keep it for later tests, and a count of exactly one shows a single raise per press.
        EventHandler hide = (sender, e) => calls++;
        Interop.HideBannerEvent += hide;
        Scene.Press("hidebanner");
        Interop.HideBannerEvent -= hide;
        Assert.Equal(1, calls);
    }
}
