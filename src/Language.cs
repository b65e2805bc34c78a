/*
 * Localizes a solar-system viewer's interface to the device language and supplies facts about the
 * body currently selected. Awake runs once. It publishes the component through a static handle and
 * renames the ten body GameObjects. For Portuguese, Spanish or French it also relabels the UI
 * texts, while any other language keeps the Inspector values. It then shows the current quality
 * level's name and fills three dropdown option lists. Later calls read
 * GameMode.instance.currentAstro, an index from 0 (Sun) to 9 (Neptune) in the order of the body
 * fields, to pick description text, sprites, temperature, distance, rotation and orbit strings.
 * Quality steps the engine quality level one notch per press and keeps the label, the arrow
 * buttons and GameManager's texture choice in step with it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Language : MonoBehaviour
{
    /// <summary>
    /// Static handle assigned in Awake. It is null until some Language has woken, and if a scene
    /// holds more than one Language, the last to wake replaces the others.
    /// </summary>
    public static Language instance;

    /// <summary>
    /// Arrow buttons for stepping the quality level. Awake and Quality disable previous at level 0
    /// and next at level 4, so neither can step past the ends of the 0..4 range this component
    /// handles.
    /// </summary>
    public Button next;
    public Button previous;

    /// <summary>
    /// Scene objects for the ten bodies. For the three translated languages, Awake overwrites their
    /// GameObject.name with the translated body name, so anything that reads these names after
    /// Awake gets the translated string.
    /// </summary>
    public GameObject sun;
    public GameObject mercury;
    public GameObject venus;
    public GameObject earth;
    public GameObject moon;
    public GameObject mars;
    public GameObject jupiter;
    public GameObject saturn;
    public GameObject uranus;
    public GameObject neptune;

    /// <summary>
    /// UI labels whose text Awake replaces for Portuguese, Spanish and French. For every other
    /// language they keep whatever text they already had.
    /// </summary>
    public Text about;
    public Text informations;
    public Text averageTemperature;
    public Text rotationPeriod;
    public Text orbitPeriod;
    /// <summary>
    /// Besides its Awake translation, this caption is rewritten by Distance on every InfoImage
    /// call, because its wording depends on whether the Sun, the Moon or a planet is selected.
    /// </summary>
    public Text distance;
    public Text generic;
    public Text relative;
    public Text click;
    public Text drag;
    public Text screenShot;
    public Text take;
    public Text options;
    public Text orbits;
    public Text moons;
    public Text quality;
    /// <summary>
    /// Shows the name of the current quality level. Unlike the labels above, it is written for
    /// every language, from the bad..fantastic fields, both in Awake and on each Quality step.
    /// </summary>
    public Text qualitySettings;
    public Text credits;
    public Text creditsInfo;
    public Text exit;
    public Text exitYes;
    public Text exitNo;

    /// <summary>
    /// The two picture slots of the info view. InfoImage fills image1 with the selected body's
    /// sprite ending in 1 and image2 with the one ending in 2.
    /// </summary>
    public Image image1;
    public Image image2;

    /// <summary>
    /// Option lists for three dropdowns, filled in Awake by Menu, Time and Camera with two
    /// translated entries each. Nothing here clears them, so calling one of those methods again
    /// appends a second copy of its two entries.
    /// </summary>
    public List<Dropdown.OptionData> data1 = new List<Dropdown.OptionData>();
    public List<Dropdown.OptionData> data2 = new List<Dropdown.OptionData>();
    public List<Dropdown.OptionData> data3 = new List<Dropdown.OptionData>();

    /// <summary>
    /// Sprite pairs, one pair per body, in the same 0..9 order that InfoImage uses to choose them.
    /// </summary>
    public Sprite sun1;
    public Sprite sun2;

    public Sprite mercury1;
    public Sprite mercury2;

    public Sprite venus1;
    public Sprite venus2;

    public Sprite earth1;
    public Sprite earth2;

    public Sprite moon1;
    public Sprite moon2;

    public Sprite mars1;
    public Sprite mars2;

    public Sprite jupiter1;
    public Sprite jupiter2;

    public Sprite saturn1;
    public Sprite saturn2;

    public Sprite uranus1;
    public Sprite uranus2;

    public Sprite neptune1;
    public Sprite neptune2;

    /// <summary>
    /// Names for quality levels 0 to 4 in order. They default to English, and Awake swaps them for
    /// the translated words before the quality label is first written. Because Quality reads these
    /// fields too, every later label change also shows the localized name.
    /// </summary>
    private string bad = "Bad";
    private string normal = "Normal";
    private string good = "Good";
    private string beautiful = "Beautiful";
    private string fantastic = "Fantastic";

    /// <summary>
    /// Runs once when the component wakes and prepares what the UI shows first: translated names
    /// and labels, the current quality level's presentation, and the three dropdown lists. Order
    /// matters here. The level-name fields are translated in the switch before the quality block
    /// reads them, so the first label is already in the right language.
    /// </summary>
    void Awake()
    {
        // Assigned before anything else, so the static handle exists even if a later line in this
        // method throws.
        instance = this;

        // The default label is written first, but C# picks a case by value, not by position. Every
        // language other than the three named cases reaches it and keeps the English setup.
        switch (Application.systemLanguage)
        {
            default:
                //english
                break;

            case SystemLanguage.Portuguese:
                // Only the translated cases rename the bodies; in the default case the GameObjects
                // keep the names they already had.
                sun.name = "Sol";
                mercury.name = "Mercúrio";
                venus.name = "Vênus";
                earth.name = "Terra";
                moon.name = "Lua";
                mars.name = "Marte";
                jupiter.name = "Júpiter";
                saturn.name = "Saturno";
                uranus.name = "Urano";
                neptune.name = "Netuno";

                // GameMode.instance must already be set when this Awake runs. Otherwise this line
                // throws a NullReferenceException, and the rest of Awake is skipped, including the
                // quality label and the dropdown lists.
                GameMode.instance.titleName.text = "Sol";
                about.text = "sobre:";
                informations.text = "informações:";
                averageTemperature.text = "temperatura média:";
                rotationPeriod.text = "período de rotação:";
                orbitPeriod.text = "período orbital:";
                generic.text = "genérica";
                relative.text = "relativa";
                click.text = "clicar";
                drag.text = "arrastar";
                screenShot.text = "Captura de tela";
                take.text = "capturar!";
                options.text = "Opções";
                orbits.text = "Órbitas";
                moons.text = "Luas";
                quality.text = "Qualidade";
                credits.text = "Créditos";
                creditsInfo.text = "Criado por:\n Lumora\n\n *O Sol está fora de escala para melhores fins de navegação\n\n Versão 1.0.2";
                // These lines overwrite the level-name fields rather than a label, so the quality
                // text below and every later Quality call use the translated word.
                bad = "Ruim";
                normal = "Normal";
                good = "Boa";
                beautiful = "Bonito";
                fantastic = "Fantástico";
                exit.text = "você tem certeza?";
                exitYes.text = "sim";
                exitNo.text = "não";
                break;

            case SystemLanguage.Spanish:
                sun.name = "Sol";
                mercury.name = "Mercurio";
                venus.name = "Venus";
                earth.name = "Tierra";
                moon.name = "Luna";
                mars.name = "Marte";
                jupiter.name = "Júpiter";
                saturn.name = "Saturno";
                uranus.name = "Urano";
                neptune.name = "Neptuno";

                // Same dependency on GameMode.instance as in the Portuguese case; the title text
                // is set directly rather than through a field of this class.
                GameMode.instance.titleName.text = "Sol";
                about.text = "acerca de:";
                informations.text = "información:";
                averageTemperature.text = "temperatura media:";
                rotationPeriod.text = "período de rotación:";
                orbitPeriod.text = "período orbital:";
                generic.text = "genérico";
                relative.text = "relativo";
                click.text = "clic";
                drag.text = "arrastrar";
                screenShot.text = "Captura de pantalla";
                take.text = "¡tomar!";
                options.text = "Opciones";
                orbits.text = "Órbitas";
                moons.text = "Lunas";
                quality.text = "Qalidad";
                credits.text = "Créditos";
                creditsInfo.text = "Criado por:\n Lumora\n\n *El Sol está sin escala para mejores fines de navegación\n\n Versión 1.0.2";
                bad = "Malo";
                normal = "Normal";
                good = "Bueno";
                beautiful = "Bonito";
                fantastic = "Fantástico";
                exit.text = "¿Estás seguro?";
                exitYes.text = "sí";
                exitNo.text = "no";
                break;

            case SystemLanguage.French:
                sun.name = "Soleil";
                mercury.name = "Mercure";
                venus.name = "Vénus";
                earth.name = "Terre";
                moon.name = "Lune";
                mars.name = "Mars";
                jupiter.name = "Jupiter";
                saturn.name = "Saturne";
                uranus.name = "Uranus";
                neptune.name = "Neptune";

                // As in the other translated cases, the title starts with the translated Sun name
                // while the GameObject renames above follow the same word.
                GameMode.instance.titleName.text = "Soleil";
                about.text = "sur:";
                informations.text = "information:";
                averageTemperature.text = "température moyenne:";
                rotationPeriod.text = "période de rotation:";
                orbitPeriod.text = "période orbitale:";
                generic.text = "générique";
                relative.text = "relatif";
                click.text = "cliquez";
                drag.text = "traînée";
                screenShot.text = "Prendre le screenshot";
                take.text = "prende!";
                options.text = "Options";
                orbits.text = "Orbites";
                moons.text = "Lunes";
                quality.text = "Qualité";
                credits.text = "Crédits";
                creditsInfo.text = "Créé par:\n Lumora\n\n *Le soleil est unscaled à de meilleures fins de navigation\n\n Version 1.0.2";
                bad = "Pas Haute";
                normal = "Normal";
                good = "Ça va";
                beautiful = "Beau";
                fantastic = "fantastique";
                exit.text = "vous sûr?";
                exitYes.text = "oui";
                exitNo.text = "pas";
                break;
        }

        // Maps the engine quality level to a label, the arrow state and a texture choice. Levels 0
        // and 1 pass 0 to MobileTexture, and levels 2 to 4 pass 1. For example, level 2 shows
        // good, passes 1 and leaves both arrows as they are. A level above 4 matches no branch, so
        // the label keeps its existing text and no texture call is made.
        if(QualitySettings.GetQualityLevel() == 0)
        {
            qualitySettings.text = bad;
            // Only the two end levels touch the arrows here. At levels 1 to 3 both buttons keep
            // their existing interactable state.
            previous.interactable = false;
            // GameManager.instance must also exist by now, or this call throws before the dropdown
            // lists are filled.
            GameManager.instance.MobileTexture(0);
        }else if(QualitySettings.GetQualityLevel() == 1)
        {
            qualitySettings.text = normal;
            GameManager.instance.MobileTexture(0);
        }else if(QualitySettings.GetQualityLevel() == 2)
        {
            qualitySettings.text = good;
            GameManager.instance.MobileTexture(1);
        }else if(QualitySettings.GetQualityLevel() == 3)
        {
            qualitySettings.text = beautiful;
            GameManager.instance.MobileTexture(1);
        }else if(QualitySettings.GetQualityLevel() == 4)
        {
            qualitySettings.text = fantastic;
            GameManager.instance.MobileTexture(1);
            // Level 4 is the highest level this component handles, so the up arrow is disabled.
            next.interactable = false;
        }

        // Each of these reads the system language again on its own and appends two options to its
        // list. If the lists start empty, calling them once here leaves exactly two entries in
        // each.
        Menu();
        Time();
        Camera();
    }

    /// <summary>
    /// Appends data1's two options, the scale mode and the distance mode, translated for the system
    /// language, with English for any other language.
    /// </summary>
    public void Menu()
    {
        // English defaults, replaced only when the language matches one of the three cases below.
        string scaleMode = "scale";
        string distanceMode = "distance";

        switch (Application.systemLanguage)
        {
            default:
                break;

            case SystemLanguage.Portuguese:
                scaleMode = "escala";
                distanceMode = "distância";
                break;

            case SystemLanguage.Spanish:
                scaleMode = "escala";
                distanceMode = "distancia";
                break;

            case SystemLanguage.French:
                scaleMode = "échelle";
                distanceMode = "distance";
                break;
        }

        // Appended in a fixed order, scale at index 0 and distance at index 1, so an option's
        // index means the same thing in every language.
        data1.Add(new Dropdown.OptionData { text = scaleMode});
        data1.Add(new Dropdown.OptionData { text = distanceMode });
    }

    /// <summary>
    /// Appends data2's two options, actual time and custom time, translated the same way as in
    /// Menu.
    /// </summary>
    public void Time()
    {
        string actualTime = "actual";
        string customTime = "custom";

        switch (Application.systemLanguage)
        {
            default:
                break;

            case SystemLanguage.Portuguese:
                actualTime = "atual";
                customTime = "personalizado";
                break;

            case SystemLanguage.Spanish:
                actualTime = "actual";
                customTime = "personalizado";
                break;

            case SystemLanguage.French:
                actualTime = "réel";
                customTime = "personnalisé";
                break;
        }

        // Index 0 is the actual-time option and index 1 the custom option in every language.
        data2.Add(new Dropdown.OptionData { text = actualTime });
        data2.Add(new Dropdown.OptionData { text = customTime });
    }

    /// <summary>
    /// Appends data3's two options, the navigation mode and the camera mode, translated the same
    /// way as in Menu.
    /// </summary>
    public void Camera()
    {
        string cameraNavigation = "navigation";
        string cameraFov = "camera";

        switch (Application.systemLanguage)
        {
            default:
                break;

            case SystemLanguage.Portuguese:
                cameraNavigation = "navegação";
                cameraFov = "câmera";
                break;

            case SystemLanguage.Spanish:
                cameraNavigation = "navegación";
                cameraFov = "cámara";
                break;

            case SystemLanguage.French:
                cameraNavigation = "navegation";
                cameraFov = "caméra";
                break;
        }

        // Index 0 is the navigation option and index 1 the camera option in every language.
        data3.Add(new Dropdown.OptionData { text = cameraNavigation });
        data3.Add(new Dropdown.OptionData { text = cameraFov });
    }

    /// <summary>
    /// Steps the engine quality level one notch and updates the label and arrows to the level it
    /// moves to. btn 0 means down and btn 1 means up. The branch is chosen by the level before the
    /// step, so each label written is the neighbour's name: at level 1, btn 1 raises the level to 2
    /// and shows good. A press that would leave 0..4, a level above 4, or any btn other than 0 or 1
    /// changes nothing.
    /// </summary>
    public void Quality(int btn)
    {
        // Level 0 is the bottom, so only btn 1 does anything here; btn 0 falls through untouched.
        if(QualitySettings.GetQualityLevel() == 0)
        {
            if(btn == 1)
            {
                previous.interactable = true;
                next.interactable = true;
                // No MobileTexture call is needed on this step. Levels 0 and 1 share texture
                // setting 0, and the value passed only differs across the step between levels 1
                // and 2.
                QualitySettings.IncreaseLevel();
                qualitySettings.text = normal;
            }
        }else if(QualitySettings.GetQualityLevel() == 1)
        {
            if (btn == 0)
            {
                // Stepping down to 0 reaches the bottom, so previous is disabled. next is enabled
                // in case it had been off.
                previous.interactable = false;
                next.interactable = true;
                QualitySettings.DecreaseLevel();
                qualitySettings.text = bad;
            }else if(btn == 1)
            {
                previous.interactable = true;
                next.interactable = true;
                QualitySettings.IncreaseLevel();
                qualitySettings.text = good;
                // Crossing from 1 up to 2 is where the texture setting changes from 0 to 1.
                GameManager.instance.MobileTexture(1);
            }
        }else if(QualitySettings.GetQualityLevel() == 2)
        {
            // Both arrows are left alone in this branch. Arriving at level 2 through this method
            // from level 1 or 3 enables both, and from level 2 both neighbours exist.
            if(btn == 0)
            {
                // The label is set before DecreaseLevel, but the order makes no difference because
                // the text is a field value, not read back from the engine.
                qualitySettings.text = normal;
                QualitySettings.DecreaseLevel();
                // Level 1 uses texture setting 0, so stepping down from 2 switches it back.
                GameManager.instance.MobileTexture(0);
            }else if(btn == 1)
            {
                qualitySettings.text = beautiful;
                QualitySettings.IncreaseLevel();
                // Level 3 uses the same texture setting 1 as level 2, so this call passes the
                // value already in use.
                GameManager.instance.MobileTexture(1);
            }
        }else if(QualitySettings.GetQualityLevel() == 3)
        {
            if(btn == 0)
            {
                previous.interactable = true;
                next.interactable = true;
                // Stepping from 3 down to 2 stays within texture setting 1, so MobileTexture is
                // not called.
                QualitySettings.DecreaseLevel();
                qualitySettings.text = good;
            }else if(btn == 1)
            {
                previous.interactable = true;
                // Reaching 4, the top, disables next so the player cannot step further up.
                next.interactable = false;
                qualitySettings.text = fantastic;
                QualitySettings.IncreaseLevel();
            }
        }else if(QualitySettings.GetQualityLevel() == 4 && btn == 0)
        {
            previous.interactable = true;
            next.interactable = true;
            qualitySettings.text = beautiful;
            // Level 3 shares texture setting 1 with level 4, so no MobileTexture call is made on
            // this step.
            QualitySettings.DecreaseLevel();
        }
    }

    /// <summary>
    /// Returns the description paragraph for the selected body in the system language. The outer
    /// switch picks the language, then the currentAstro chain picks one of ten paragraphs. Any
    /// index outside 0..9 leaves info empty, so the caller gets an empty string rather than an
    /// exception.
    /// </summary>
    public string Info()
    {
        string info = string.Empty;

        switch(Application.systemLanguage) {
            // English has its own case, and the default case at the end gives the English
            // paragraphs again for every language without a translation.
            case SystemLanguage.English:
                //english
                if (GameMode.instance.currentAstro == 0)
                {
                    // Index 0 is the Sun. The chain follows the same order as the GameObject
                    // fields: Mercury at 1 through Neptune at 9, with the Moon at 4 between Earth
                    // and Mars.
                    info = "The Sun is the star at the center of the Solar System, representing about 99.86% of the total mass. Is the most important source of energy for life on Earth.";
                }else if (GameMode.instance.currentAstro == 1)
                {
                    info = "Mercury is the smallest and innermost planet of the solar system . Its orbit has the highest eccentricity and its axis has the lowest angle to the orbital plane of all the planets.";
                }else if (GameMode.instance.currentAstro == 2)
                {
                    info = "Venus is the second planet of the Solar System in distance order from the sun .It received its name in honor of the Roman goddess of love and beauty Venus, equivalent to Aphrodite.";
                }else if (GameMode.instance.currentAstro == 3)
                {
                    info = "The Earth is the third planet from the Sun, the densest and fifth-largest of the eight planets of the Solar System . It is also the largest of the four rocky planets.It is sometimes referred to as World or Blue Planet.Home to millions of species of living beings, including humans.";
                }else if (GameMode.instance.currentAstro == 4)
                {
                    info = "The Moon is the only natural satellite of the Earth and the fifth largest in the solar system.It is the largest natural satellite of a planet in the solar system relative to the size of its primary body.";
                }else if (GameMode.instance.currentAstro == 5)
                {
                    info = "Mars is the fourth planet from the Sun, the second smallest of the Solar System.Named after the Roman god of war , it is often described as the ' Red Planet ' because the iron oxide prevalent on its surface gives it a reddish appearance.";
                }else if (GameMode.instance.currentAstro == 6)
                {
                    info = "Jupiter is the largest planet in the Solar System, in both diameter and mass as is the nearest fifth of the sun. It has less than one-thousandth of the solar mass , yet has 2.5 times the mass of all other planets together.";
                }else if (GameMode.instance.currentAstro == 7)
                {
                    info = "Saturn is the sixth planet from the Sun and the second largest in the solar system after Jupiter.Belonging to the group of gas giants , and seasonally, there are large systems of notable storms in addition to existing permanent vortices at the poles .";
                }else if (GameMode.instance.currentAstro == 8)
                {
                    info = "Uranus is the seventh planet from the Sun , the third largest and most massive fourth of the eight planets of the Solar System.It was named after the Greek god of the sky Uranus, the father of Cronus (Saturn)and grandfather of Zeus(Jupiter).";
                }else if (GameMode.instance.currentAstro == 9)
                {
                    info = "Neptune is the eighth planet of the solar system, belonging to the group of gas giants, has a slightly smaller than Uranus but larger mass, equivalent to 17 Earth masses .";
                }
                break;

            case SystemLanguage.Portuguese:
                //portuguese
                if (GameMode.instance.currentAstro == 0)
                {
                    // Same index order as the English chain, so a given currentAstro gives the
                    // same body in every language.
                    info = "O sol é a estrela ao centro do Sistema Solar, representando cerca de 99.86% de sua total massa. É a mais importante fonte de energia para a vida na Terra.";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    info = "Mercúrio é o menor e mais interno planeta do Sistema Solar. Sua órbita tem a maior excentricidade e seu eixo apresenta a menor inclinação em relação ao plano da órbita dentre todos os planetas.";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    info = "Vênus é o segundo planeta do Sistema Solar em ordem de distância a partir do Sol. Recebeu seu nome em homenagem à deusa romana do amor e da beleza Vénus, equivalente a Afrodite.";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    info = "A Terra é o terceiro planeta mais próximo do Sol, o mais denso e o quinto maior dos oito planetas do Sistema Solar. É também o maior dos quatro planetas rochosos. É por vezes designada como Mundo ou Planeta Azul. Lar de milhões de espécies de seres vivos, incluindo os humanos.";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    info = "A Lua é o único satélite natural da Terra e o quinto maior do Sistema Solar. É o maior satélite natural de um planeta no sistema solar em relação ao tamanho do seu corpo primário.";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    info = "Marte é o quarto planeta a partir do Sol, o segundo menor do Sistema Solar. Batizado em homenagem ao deus romano da guerra, muitas vezes é descrito como o 'Planeta Vermelho', porque o óxido de ferro predominante em sua superfície lhe dá uma aparência avermelhada.";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    info = "Júpiter é o maior planeta do Sistema Solar, tanto em diâmetro quanto em massa e é o quinto mais próximo do Sol. Possui menos de um milésimo da massa solar, contudo tem 2,5 vezes a massa de todos os outros planetas em conjunto.";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    info = "Saturno é o sexto planeta a partir do Sol e o segundo maior do Sistema Solar atrás de Júpiter. Pertencente ao grupo dos gigantes gasosos, e sazonalmente,  surgem grandes sistemas de tempestades notáveis, além de vórtices permanentes existentes nos polos.";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    info = "Urano é o sétimo planeta a partir do Sol, o terceiro maior e o quarto mais massivo dos oito planetas do Sistema Solar. Foi nomeado em homenagem ao deus grego do céu, Urano, o pai de Cronos (Saturno) e o avô de Zeus (Júpiter).";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    info = "Netuno é o oitavo planeta do Sistema Solar, pertencente ao grupo dos gigantes gasosos, possui um tamanho ligeiramente menor que o de Urano, mas maior massa, equivalente a 17 massas terrestres.";
                }
                break;

            case SystemLanguage.Spanish:
                //spanish
                if (GameMode.instance.currentAstro == 0)
                {
                    info = "El sol es la estrella en el centro del sistema solar , que representan aproximadamente el 99,86% y si su masa total.Es la fuente más importante de energía para la vida en la Tierra.";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    info = "Mercurio es el planeta más pequeño y más interior del sistema solar . Su órbita tiene la mayor excentricidad y su eje tiene el ángulo más bajo con respecto al plano orbital de todos los planetas.";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    info = "Venus es el segundo planeta del Sistema Solar en orden de distancia a sol. Recibió su nombre en honor a la diosa romana del amor y la belleza de Venus, lo que equivale a Afrodita.";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    info = "La Tierra es el tercer planeta desde el Sol , el más denso y el quinto mayor de los ocho planetas del Sistema Solar . También es el mayor de los cuatro planetas rocosos.A veces se refiere como Mundo o Planeta Azul.Hogar de millones de especies de seres vivos, incluidos los humanos.";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    info = "La Luna es el único satélite natural de la Tierra y el quinto más grande en el sistema solar.Es el mayor satélite natural de un planeta en el sistema solar en relación con el tamaño de su cuerpo principal.";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    info = "Marte es el cuarto planeta desde el Sol, el segundo más pequeño del Sistema Solar . Lleva el nombre del dios romano de la guerra , que se describe a menudo como el 'Planeta Rojo' debido a que el óxido de hierro frecuente en su superficie le da un aspecto rojizo .";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    info = "Júpiter es el planeta más grande del Sistema Solar , en diámetro y masa que es el quinto más cerca del sol . Tiene menos de una milésima parte de la masa solar, sin embargo, tiene 2,5 veces la masa de todos los demás planetas juntos.";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    info = "Saturno es el sexto planeta desde el Sol y el segundo más grande del Sistema Solar después de Júpiter.Perteneciente al grupo de los gigantes de gas, y en la estación , hay grandes sistemas de tormentas notables, además de vórtices permanentes existentes en los polos.";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    info = "Urano es el séptimo planeta desde el Sol, el tercer cuarto más grande y más masivo de los ocho planetas del Sistema Solar . Fue nombrado después de que el dios griego del cielo Urano, el padre de Cronos (Saturno)y abuelo de Zeus(Júpiter).";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    info = "Neptuno es el octavo planeta del sistema solar, que pertenece al grupo de los gigantes de gas, tiene un poco más pequeño que Urano, pero más grande en masa, equivalente a 17 veces la masa terrestre.";
                }
                break;

            case SystemLanguage.French:
                //french
                if (GameMode.instance.currentAstro == 0)
                {
                    info = "Le soleil est l'étoile au centre du système solaire , ce qui représente environ 99,86% et si sa masse totale . Il est la plus importante source d'énergie pour la vie sur Terre.";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    info = "Mercure est la planète la plus petite et la plus interne du système solaire . Son orbite a la plus grande excentricité et son axe a l'angle le plus faible au plan orbital de toutes les planètes.";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    info = "Vénus est la deuxième planète du système solaire en vue de la distance du soleil.Il a reçu son nom en l'honneur de la déesse romaine de l'amour et la beauté de Vénus, ce qui équivaut à Aphrodite.";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    info = "La Terre est la troisième planète du Soleil, le cinquième plus grand et le plus dense des huit planètes du système solaire.Il est également le plus grand des quatre planètes rocheuses . Il est parfois appelé mondiale ou Blue Planet . Accueil des millions d'espèces d'êtres vivants, y compris les humains.";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    info = "La Lune est le seul satellite naturel de la Terre et la cinquième dans le système solaire . Il est le plus grand satellite naturel d'une planète dans le système solaire par rapport à la taille de son corps principal.";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    info = "Mars est la quatrième planète du Soleil , la deuxième plus petite du système solaire.Nommé d'après le dieu romain de la guerre , il est souvent décrit comme la « planète rouge » parce que l'oxyde de fer répandue sur sa surface un aspect rougeâtre donne.";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    info = "Jupiter est la plus grande planète du système solaire , à la fois le diamètre et la masse comme est le cinquième le plus proche du soleil.Il a moins d'un millième de la masse solaire , mais a 2,5 fois la masse de toutes les autres planètes ensemble.";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    info = "Saturne est la sixième planète du Soleil et la deuxième plus grande dans le système solaire après Jupiter. Appartenant au groupe des géantes gazeuses , et les saisons , il y a de grands systèmes de tempêtes notables en plus des tourbillons permanents existant au niveau des pôles .";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    info = "Uranus est la septième planète du Soleil , la troisième quatrième et la plus massive des huit planètes du système solaire.Il a été nommé d'après le dieu grec du ciel Uranus, le père de Cronos (Saturne ) et grand-père de Zeus (Jupiter ).";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    info = "Neptune est la huitième planète du système solaire, appartenant au groupe des géants de gaz, a un peu plus petite que Uranus, mais plus grande masse , équivalente à 17 masses terrestres .";
                }
                break;

            // Reached by any language other than the four named above, and it yields the English
            // paragraphs.
            default:
                if (GameMode.instance.currentAstro == 0)
                {
                    info = "The Sun is the star at the center of the Solar System, representing about 99.86 % of the total mass. Is the most important source of energy for life on Earth.";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    info = "Mercury is the smallest and innermost planet of the solar system . Its orbit has the highest eccentricity and its axis has the lowest angle to the orbital plane of all the planets.";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    info = "Venus is the second planet of the Solar System in distance order from the sun .It received its name in honor of the Roman goddess of love and beauty Venus, equivalent to Aphrodite.";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    info = "The Earth is the third planet from the Sun, the densest and fifth-largest of the eight planets of the Solar System . It is also the largest of the four rocky planets.It is sometimes referred to as World or Blue Planet.Home to millions of species of living beings, including humans.";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    info = "The Moon is the only natural satellite of the Earth and the fifth largest in the solar system.It is the largest natural satellite of a planet in the solar system relative to the size of its primary body.";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    info = "Mars is the fourth planet from the Sun, the second smallest of the Solar System.Named after the Roman god of war , it is often described as the ' Red Planet ' because the iron oxide prevalent on its surface gives it a reddish appearance.";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    info = "Jupiter is the largest planet in the Solar System, in both diameter and mass as is the nearest fifth of the sun. It has less than one-thousandth of the solar mass , yet has 2.5 times the mass of all other planets together.";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    info = "Saturn is the sixth planet from the Sun and the second largest in the solar system after Jupiter.Belonging to the group of gas giants , and seasonally, there are large systems of notable storms in addition to existing permanent vortices at the poles .";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    info = "Uranus is the seventh planet from the Sun , the third largest and most massive fourth of the eight planets of the Solar System.It was named after the Greek god of the sky Uranus, the father of Cronus (Saturn)and grandfather of Zeus(Jupiter).";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    info = "Neptune is the eighth planet of the solar system, belonging to the group of gas giants, has a slightly smaller than Uranus but larger mass, equivalent to 17 Earth masses .";
                }
                break;
        }


        // Every path through the switch lands here with either a paragraph or the empty string.
        return info;
    }

    /// <summary>
    /// Shows the selected body's sprite pair in the two image slots, then relabels the distance
    /// caption through Distance. An index outside 0..9 leaves both images on whatever sprites they
    /// had, but the caption is still rewritten, to the sun-distance wording.
    /// </summary>
    public void InfoImage()
    {
        // Same index order as Info: 0 is the Sun, 4 the Moon and 9 Neptune.
        if (GameMode.instance.currentAstro == 0)
        {
            image1.sprite = sun1;
            image2.sprite = sun2;
        }else if (GameMode.instance.currentAstro == 1)
        {
            image1.sprite = mercury1;
            image2.sprite = mercury2;
        }
        else if (GameMode.instance.currentAstro == 2)
        {
            image1.sprite = venus1;
            image2.sprite = venus2;
        }
        else if (GameMode.instance.currentAstro == 3)
        {
            image1.sprite = earth1;
            image2.sprite = earth2;
        }
        else if (GameMode.instance.currentAstro == 4)
        {
            image1.sprite = moon1;
            image2.sprite = moon2;
        }
        else if (GameMode.instance.currentAstro == 5)
        {
            image1.sprite = mars1;
            image2.sprite = mars2;
        }
        else if (GameMode.instance.currentAstro == 6)
        {
            image1.sprite = jupiter1;
            image2.sprite = jupiter2;
        }
        else if (GameMode.instance.currentAstro == 7)
        {
            image1.sprite = saturn1;
            image2.sprite = saturn2;
        }
        else if (GameMode.instance.currentAstro == 8)
        {
            image1.sprite = uranus1;
            image2.sprite = uranus2;
        }
        else if (GameMode.instance.currentAstro == 9)
        {
            image1.sprite = neptune1;
            image2.sprite = neptune2;
        }

        // Called here so the caption changes together with the pictures whenever InfoImage runs,
        // since its wording depends on the same index.
        Distance();
    }

    /// <summary>
    /// Writes fixed temperature and distance strings for the selected body into the two Text
    /// objects the caller passes. The strings are the same in every language, using a comma as
    /// decimal separator and M for million. The parameter named distance hides the field of the
    /// same name inside this method, so these lines write to the caller's Text, not to the caption
    /// that Distance sets. An index outside 0..9 leaves both texts unchanged.
    /// </summary>
    public void TemperatureDistance(Text temperature, Text distance)
    {
        if(GameMode.instance.currentAstro == 0)
        {
            // Index 0's distance value pairs with the galaxy-centre caption that Distance writes
            // for the Sun.
            temperature.text = "5504,85 °C/ 5778 K";
            distance.text = "30 900 000 M Km";
        }else if (GameMode.instance.currentAstro == 1)
        {
            temperature.text = "169,35 °C/ 442,5 K";
            distance.text = "58 M Km";
        }else if (GameMode.instance.currentAstro == 2)
        {
            temperature.text = "460 °C/ 733,15 K";
            distance.text = "108 M Km";
        }else if (GameMode.instance.currentAstro == 3)
        {
            temperature.text = "15 °C/ 288,15 K";
            distance.text = "150 M Km";
        }else if (GameMode.instance.currentAstro == 4)
        {
            temperature.text = "-100 °C/ 173,15 K";
            // The Moon's value pairs with the earth-distance caption that Distance writes for
            // index 4, so it is far smaller than the planets' values, which sit under the
            // sun-distance caption.
            distance.text = "370.300 Km";
        }else if (GameMode.instance.currentAstro == 5)
        {
            temperature.text = "-63° °C/ 210,15 K";
            distance.text = "228 M Km";
        }
       else if (GameMode.instance.currentAstro == 6)
        {
            temperature.text = "-108° °C/ 165,15 K";
            distance.text = "778 M Km";
        }else if (GameMode.instance.currentAstro == 7)
        {
            temperature.text = "-139° °C/ 134,15 K";
            distance.text = "1427 M Km";
        }else if (GameMode.instance.currentAstro == 8)
        {
            temperature.text = "-220° °C/ 53,15 K";
            distance.text = "2870 M Km";
        }else if (GameMode.instance.currentAstro == 9)
        {
            temperature.text = "-201,15 °C/ 72 K";
            distance.text = "4500 M Km";
        }
    }

    /// <summary>
    /// Writes the selected body's rotation and orbit period strings into the two Text objects the
    /// caller passes, with unit words such as years, anos, años and ans chosen by the system
    /// language. An index outside 0..9 leaves both texts unchanged.
    /// </summary>
    public void RotationOrbit(Text rotation, Text orbit)
    {
        switch (Application.systemLanguage)
        {
            // The default case comes first but is matched only when no named case fits, so it
            // covers English and every language without its own case below.
            default:
                //english
                if (GameMode.instance.currentAstro == 0)
                {
                    rotation.text = "25d";
                    orbit.text = "23 M years";
                }else if (GameMode.instance.currentAstro == 1)
                {
                    rotation.text = "59d";
                    orbit.text = "88d";
                }else if (GameMode.instance.currentAstro == 2)
                {
                    rotation.text = "243d";
                    orbit.text = "225d";
                }else if (GameMode.instance.currentAstro == 3)
                {
                    rotation.text = "23h 56m";
                    orbit.text = "1 year";
                }else if (GameMode.instance.currentAstro == 4)
                {
                    rotation.text = "27d";
                    orbit.text = "none";
                }else if (GameMode.instance.currentAstro == 5)
                {
                    rotation.text = "1.03 day";
                    orbit.text = "1.88 years";
                }else if (GameMode.instance.currentAstro == 6)
                {
                    rotation.text = "9h 55m";
                    orbit.text = "11.9 years";
                }else if (GameMode.instance.currentAstro == 7)
                {
                    rotation.text = "10h 39m";
                    orbit.text = "29 years";
                }else if (GameMode.instance.currentAstro == 8)
                {
                    rotation.text = "17h 41m";
                    orbit.text = "84 years";
                }else if (GameMode.instance.currentAstro == 9)
                {
                    rotation.text = "16h 06m";
                    orbit.text = "165 years";
                }
                break;

            // Same index order as the default chain; only the written words and abbreviations
            // change with the language.
            case SystemLanguage.Portuguese:
                if (GameMode.instance.currentAstro == 0)
                {
                    rotation.text = "25d";
                    orbit.text = "23 M anos";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    rotation.text = "59d";
                    orbit.text = "88d";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    rotation.text = "243d";
                    orbit.text = "225d";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    rotation.text = "23h 56min";
                    orbit.text = "1 ano";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    rotation.text = "nenhum";
                    orbit.text = "27d";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    rotation.text = "1.03d";
                    orbit.text = "1.88 anos";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    rotation.text = "9h 55mim";
                    orbit.text = "11.9 anos";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    rotation.text = "10h 39min";
                    orbit.text = "29 anos";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    rotation.text = "17h 41min";
                    orbit.text = "84 anos";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    rotation.text = "16h 06min";
                    orbit.text = "165 anos";
                }
                break;

            case SystemLanguage.Spanish:
                if (GameMode.instance.currentAstro == 0)
                {
                    rotation.text = "25d";
                    orbit.text = "23 M años";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    rotation.text = "59d";
                    orbit.text = "88d";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    rotation.text = "243d";
                    orbit.text = "225d";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    rotation.text = "23h 56m";
                    orbit.text = "1 año";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    rotation.text = "no";
                    orbit.text = "27d";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    rotation.text = "1.03d";
                    orbit.text = "1.88 años";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    rotation.text = "9h 55m";
                    orbit.text = "11.9 años";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    rotation.text = "10h 39m";
                    orbit.text = "29 años";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    rotation.text = "17h 41m";
                    orbit.text = "84 años";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    rotation.text = "16h 06m";
                    orbit.text = "165 años";
                }
                break;

            case SystemLanguage.French:
                if (GameMode.instance.currentAstro == 0)
                {
                    rotation.text = "25d";
                    orbit.text = "23 M ans";
                }
                else if (GameMode.instance.currentAstro == 1)
                {
                    rotation.text = "59d";
                    orbit.text = "88d";
                }
                else if (GameMode.instance.currentAstro == 2)
                {
                    rotation.text = "243d";
                    orbit.text = "225d";
                }
                else if (GameMode.instance.currentAstro == 3)
                {
                    rotation.text = "23h 56m";
                    orbit.text = "1 année";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    rotation.text = "aucun";
                    orbit.text = "27d";
                }
                else if (GameMode.instance.currentAstro == 5)
                {
                    rotation.text = "1.03d";
                    orbit.text = "1.88 ans";
                }
                else if (GameMode.instance.currentAstro == 6)
                {
                    rotation.text = "9h 55m";
                    orbit.text = "11.9 ans";
                }
                else if (GameMode.instance.currentAstro == 7)
                {
                    rotation.text = "10h 39m";
                    orbit.text = "29 ans";
                }
                else if (GameMode.instance.currentAstro == 8)
                {
                    rotation.text = "17h 41m";
                    orbit.text = "84 ans";
                }
                else if (GameMode.instance.currentAstro == 9)
                {
                    rotation.text = "16h 06m";
                    orbit.text = "165 ans";
                }
                break;
        }
    }

    /// <summary>
    /// Rewrites the distance caption for the selected body. Index 0 gets a galaxy-centre wording
    /// and index 4 an Earth-distance wording. Every other index, including any outside 0..9, gets
    /// the sun-distance wording. InfoImage calls this after swapping pictures, so a selection
    /// refreshed through InfoImage also refreshes the caption.
    /// </summary>
    public void Distance()
    {
        // The system language is read again on every call rather than stored, so each call picks
        // the wording for the language reported at that moment.
        switch (Application.systemLanguage)
        {
            default:
                // Any language without its own case below gets these English captions.
                if (GameMode.instance.currentAstro == 0)
                {
                    distance.text = "galaxy center distance";
                }else if (GameMode.instance.currentAstro == 4)
                {
                    distance.text = "earth distance:";
                }else
                {
                    distance.text = "sun distance:";
                }
                break;

            case SystemLanguage.Portuguese:
                if (GameMode.instance.currentAstro == 0)
                {
                    distance.text = "distância centro da galáxia:";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    distance.text = "distância da terra:";
                }
                else
                {
                    distance.text = "distância do sol:";
                }
                break;

            case SystemLanguage.Spanish:
                if (GameMode.instance.currentAstro == 0)
                {
                    distance.text = "distancia entre lo centro de galaxia:";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    distance.text = "distancia de la tierra:";
                }
                else
                {
                    distance.text = "distancia del sol:";
                }
                break;

            case SystemLanguage.French:
                if (GameMode.instance.currentAstro == 0)
                {
                    distance.text = "centre de la galaxie la distance:";
                }
                else if (GameMode.instance.currentAstro == 4)
                {
                    distance.text = "distance de la terre:";
                }
                else
                {
                    distance.text = "soleil la distance:";
                }
                break;
        }
    }
}
