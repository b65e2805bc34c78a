/*
 * Holds the viewer's display settings as two-state enums and offers toggle methods that each flip
 * one setting and update the matching UI. Each toggle reads the current value, switches it, then
 * shows or hides panels and recolors a button pair so the active choice is white and the other
 * uses the disabled color. The scale and orbit toggles also call into every planet's OrbitConfig,
 * reselect the current target and refresh the asteroid belt. Other scripts reach it through the
 * static instance set in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameMode : MonoBehaviour{

	public enum ShowPanel{
		HIDE,
		SHOW
	}
	public enum MoveMode{
		FREE,
		CLICK
	}
	public enum ScaleMode{
		GENERIC,
		REALISTIC
	}
	public enum OrbitMode{
		GENERIC,
		REALISTIC
	}
    public enum InfoMode{
		HIDE,
		SHOW
	}
	public enum ShowConfig{
		HIDE,
		SHOW
	}
	
	/// <summary>
	/// Set in Awake, so with several GameMode objects the last one to awake wins.
	/// </summary>
	public static GameMode instance;
	public int currentAstro;
	public GameObject[] planets;
    public GameObject earthClouds;
	public GameObject configContent;
	public GameObject content; 
	public GameObject infoScroll;
	public Text titleName; 
	public Text aboutInfo;
	public Text temperature;
	public Text rotation;
	public Text orbit;
	public Text distance;
	public Button graphics;
	public Button freeButton;
	public Button clickButton;
	public Button scaleGeneric;
	public Button scaleRealistic;
	public Button orbitGeneric;
	public Button orbitRealistic;
	public ShowPanel showPanel;
	public MoveMode moveMode = MoveMode.CLICK;
	public OrbitMode orbitMode;
	public ScaleMode scaleMode;
    public InfoMode infoMode;
	public ShowConfig showConfig;
	/// <summary>
	/// Tint for the unselected button of each pair; it defaults to Color.white, so both buttons
	/// look alike until it is changed in the Inspector.
	/// </summary>
	public Color disabled = Color.white;

	void Awake() {
		instance = this;
	}

	/// <summary>
	/// Toggles the side panel: while it is open the title is hidden and the graphics button is
	/// mirrored by a -1 x scale, which goes back to 1 when the panel closes.
	/// </summary>
	public void ChangeShowMode(){
		if (showPanel == ShowPanel.HIDE) {
			showPanel = ShowPanel.SHOW;
			content.SetActive(true);
			titleName.gameObject.SetActive(false);
			graphics.GetComponent<RectTransform>().localScale = new Vector3(-1, 1, 1);
		}
		else if (showPanel == ShowPanel.SHOW) {
			showPanel = ShowPanel.HIDE;
			content.SetActive(false);
			titleName.gameObject.SetActive(true);
			graphics.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
		}
	}

	public void ChangeMoveMode(){
		if (moveMode == MoveMode.CLICK) {
			moveMode = MoveMode.FREE;
			clickButton.GetComponent<Image>().color = disabled;
			freeButton.GetComponent<Image>().color = Color.white;
			titleName.gameObject.SetActive(false);
		}
		else if (moveMode == MoveMode.FREE) {
			moveMode = MoveMode.CLICK;
			clickButton.GetComponent<Image>().color = Color.white;
			freeButton.GetComponent<Image>().color = disabled;
			titleName.gameObject.SetActive(true);
		}
	}

	public void ChangeScaleMode(){
		if (scaleMode == ScaleMode.GENERIC) {
			scaleMode = ScaleMode.REALISTIC;
			// The same OrbitConfig.ScaleMode call is made in both branches, and every planets
			// entry needs an OrbitConfig or the call throws.
			for (int i = 0; i < planets.Length; i++) {
				planets[i].GetComponent<OrbitConfig>().ScaleMode();
			}
			SelectPlanet.instance.Select(SelectPlanet.instance.target, 0);
            earthClouds.SetActive(false);
			scaleGeneric.GetComponent<Image>().color = disabled;
			scaleRealistic.GetComponent<Image>().color = Color.white;
		}
		else if (scaleMode == ScaleMode.REALISTIC) {
			scaleMode = ScaleMode.GENERIC;
			for (int i = 0; i < planets.Length; i++) {
				planets[i].GetComponent<OrbitConfig>().ScaleMode();
			}
			SelectPlanet.instance.Select(SelectPlanet.instance.target, 0);
            earthClouds.SetActive(true);          
			scaleGeneric.GetComponent<Image>().color = Color.white;
			scaleRealistic.GetComponent<Image>().color = disabled;
		}
		// Runs after either branch, so the belt is refreshed in both directions.
		GameManager.instance.AsteroidBelt(1);
	}

	public void ChangeOrbitMode(){
		if (orbitMode == OrbitMode.GENERIC) {     
			orbitMode = OrbitMode.REALISTIC;
			for (int i = 0; i < planets.Length; i++) {
				planets[i].GetComponent<OrbitConfig>().OrbitMode();
			}
			// Realistic orbits use a far clip plane of 320, against 25 for generic orbits.
			SelectPlanet.instance.thisCam.farClipPlane = 320;
			orbitGeneric.GetComponent<Image>().color = disabled;
			orbitRealistic.GetComponent<Image>().color = Color.white;
		}
		else if (orbitMode == OrbitMode.REALISTIC) {
			orbitMode = OrbitMode.GENERIC;
			for (int i = 0; i < planets.Length; i++) {
				planets[i].GetComponent<OrbitConfig>().OrbitMode();
			}
			SelectPlanet.instance.thisCam.farClipPlane = 25;
			orbitGeneric.GetComponent<Image>().color = Color.white;
			orbitRealistic.GetComponent<Image>().color = disabled;
		}
		GameManager.instance.AsteroidBelt(1);
        Sun.instance.OptimizeSun();

	}

    /// <summary>
    /// Opening the info view first closes the config view and then the side panel. The order
    /// matters because Configuration itself calls ChangeShowMode. For example, with config shown
    /// and the panel hidden, Configuration hides config and toggles the panel to SHOW, and the next
    /// check then hides it.
    /// </summary>
    public void ChangeInfoMode(){
		if (infoMode == InfoMode.HIDE) {
			infoMode = InfoMode.SHOW;
			if (showConfig == ShowConfig.SHOW) {
				Configuration();
			}
			if (showPanel == ShowPanel.SHOW) {
				ChangeShowMode();
			}
			GameManager.instance.timeSpeed = 0;
			infoScroll.SetActive(true);
			// Language fills the image, the four stat fields and the about text.
			Language.instance.InfoImage();
			Language.instance.TemperatureDistance(temperature, distance);
			Language.instance.RotationOrbit(rotation, orbit);
			aboutInfo.text = Language.instance.Info();
			graphics.gameObject.SetActive(false);
			titleName.gameObject.SetActive(false);
		}
		else if (infoMode == InfoMode.SHOW) {
			infoMode = InfoMode.HIDE;
			infoScroll.SetActive(false);
			graphics.gameObject.SetActive(true);
			titleName.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Toggles the configuration panel and hides the graphics button while it is open, and it
	/// always ends by toggling the side panel.
	/// </summary>
	public void Configuration(){
		if (showConfig == ShowConfig.HIDE) {
			showConfig = ShowConfig.SHOW;
			configContent.SetActive(true);
			graphics.gameObject.SetActive(false);
		}
		else if (showConfig == ShowConfig.SHOW) {
			showConfig = ShowConfig.HIDE;
			configContent.SetActive(false);
			graphics.gameObject.SetActive(true);
		}		
		ChangeShowMode();
	}

	public void ChangeName(string name){
		titleName.text = name;
	}

}
