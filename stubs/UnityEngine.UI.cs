// Stand-in for Unity, not Unity's code: the few UnityEngine.UI members that the
// solar-system scripts and the start call, so that they run outside Unity.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }

    public class Dropdown
    {
        public class OptionData
        {
            public string text;
        }
    }
}
