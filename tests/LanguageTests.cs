/*
 * Checks the scene's localization and quality handling from start-up through GameModeTests.Load.
 * It covers astro names, panel labels and dropdown options in the machine's UI culture, and the
 * info page under five culture settings. It also covers the previous and next quality buttons,
 * which step the level, relabel it, disable themselves at the ends and switch astro textures
 * between sets whose names end in " mobile" and " full".
 */
using UnityEngine;
using Xunit;

public class LanguageTests
{
    /// <summary>
    /// Reads the name of the main texture on the astro's renderer material. The name's suffix shows
    /// which texture set is in use.
    /// </summary>
    static string Texture(int astro)
    {
        return GameMode.instance.planets[astro].GetComponent<Renderer>().material.mainTexture.name;
    }

    [Fact]
    public void StartUpInTheMachinesLanguageLocalizesNamesLabelsAndDropdowns()
    {
        GameMode mode = GameModeTests.Load("pt-BR");
        Language language = Language.instance;
        Assert.Equal("Terra", mode.planets[3].name);
        Assert.Equal("Sol", mode.titleName.text);
        Assert.Equal("sobre:", language.about.text);
        Assert.Equal("Qualidade", language.quality.text);
        Assert.Equal("Boa", language.qualitySettings.text);
        // Each dropdown's options are compared in order, after mapping each one to its text.
        Assert.Equal(new[] { "escala", "distância" }, language.data1.ConvertAll(option => option.text));
        Assert.Equal(new[] { "atual", "personalizado" }, language.data2.ConvertAll(option => option.text));
        Assert.Equal(new[] { "navegação", "câmera" }, language.data3.ConvertAll(option => option.text));
    }

    [Theory]
    [InlineData("", "The Sun is the star at the center", "galaxy center distance", "23 M years")]
    [InlineData("en-US", "The Sun is the star at the center", "galaxy center distance", "23 M years")]
    [InlineData("pt-BR", "O sol é a estrela", "distância centro da galáxia:", "23 M anos")]
    [InlineData("es-ES", "El sol es la estrella", "distancia entre lo centro de galaxia:", "23 M años")]
    [InlineData("fr-FR", "Le soleil est l'étoile", "centre de la galaxie la distance:", "23 M ans")]
    public void InfoPageSpeaksEachLanguage(string culture, string about, string distance, string orbit)
    {
        GameMode mode = GameModeTests.Load(culture);
        Scene.Press("info");
        Assert.StartsWith(about, mode.aboutInfo.text);
        Assert.Equal(distance, Language.instance.distance.text);
        Assert.Equal(orbit, mode.orbit.text);
    }

    [Fact]
    public void QualityButtonsStepTheLabelAndStopAtTheEnds()
    {
        GameModeTests.Load();
        Language language = Language.instance;
        // The default level is 2 (Good). Two presses of previous step through 1 (Normal) to 0
        // (Bad), where previous stops being interactable.
        Scene.Press("previous");
        Assert.Equal("Normal", language.qualitySettings.text);
        Scene.Press("previous");
        Assert.Equal("Bad", language.qualitySettings.text);
        Assert.False(language.previous.interactable);
        // A further press must leave the level at 0, not below.
        Scene.Press("previous");
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        // Three presses of next go from 0 to 3 (Beautiful) with both buttons enabled. A fourth
        // reaches 4 (Fantastic) and disables next, a fifth keeps 4, and one previous enables next
        // again.
        Scene.Press("next");
        Scene.Press("next");
        Scene.Press("next");
        Assert.Equal("Beautiful", language.qualitySettings.text);
        Assert.True(language.previous.interactable);
        Assert.True(language.next.interactable);
        Scene.Press("next");
        Assert.Equal("Fantastic", language.qualitySettings.text);
        Assert.False(language.next.interactable);
        Scene.Press("next");
        Assert.Equal(4, QualitySettings.GetQualityLevel());
        Scene.Press("previous");
        Assert.Equal("Beautiful", language.qualitySettings.text);
        Assert.True(language.next.interactable);
    }

    [Fact]
    public void QualityButtonsSwitchEveryAstroBetweenTheTextureSets()
    {
        GameModeTests.Load();
        // At level 1 all ten astros use a " mobile" texture, and one press of next, up to level 2,
        // switches every one of them to " full".
        Scene.Press("previous");
        for (int i = 0; i < 10; i++)
            Assert.EndsWith(" mobile", Texture(i));
        Assert.Equal("neptune mobile", Texture(9));
        Scene.Press("next");
        for (int i = 0; i < 10; i++)
            Assert.EndsWith(" full", Texture(i));
        Assert.Equal("sun full", Texture(0));
    }

    [Theory]
    [InlineData(0, "Bad", false, true, " mobile")]
    [InlineData(4, "Fantastic", true, false, " full")]
    public void StartUpAtEitherEndOfQualityDisablesThatButton(int quality, string label, bool previous, bool next, string textures)
    {
        // Loading straight at level 0 or 4 must already disable the matching button and pick its
        // texture set at start-up, before any press.
        GameModeTests.Load("", quality);
        Assert.Equal(label, Language.instance.qualitySettings.text);
        Assert.Equal(previous, Language.instance.previous.interactable);
        Assert.Equal(next, Language.instance.next.interactable);
        Assert.EndsWith(textures, Texture(3));
    }
}
