// Stand-in for Unity, not Unity's code: the few UnityEngine members that the
// solar-system scripts and the start call, so that they run outside Unity.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        public Transform transform;
        bool active = true;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeSelf { get { return active; } }

        public void SetActive(bool value)
        {
            active = value;
        }

        // Only attaches the component: the start, loading its scene, runs the Awakes itself.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                    return found;
            }
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    /// <summary>
    /// In Unity a RectTransform takes the place of the object's Transform. Here AddComponent adds
    /// it beside the first one, so transform and GetComponent&lt;RectTransform&gt;() are two
    /// separate components.
    /// </summary>
    public class RectTransform : Transform { }

    public class Camera : Component
    {
        public float farClipPlane;
    }

    public class Light : Component
    {
        public float range;
    }

    public class Renderer : Component
    {
        /// <summary>
        /// This is a plain field here, while in Unity reading material gives the renderer its own
        /// copy of the shared material.
        /// </summary>
        public Material material;
    }

    public class Material
    {
        public Texture mainTexture;
    }

    public class Texture : Object { }

    public class Sprite : Object { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude { get { return (float)System.Math.Sqrt(x * x + y * y + z * z); } }

        public Vector3 normalized
        {
            get
            {
                float length = magnitude;
                return length > 0 ? this * (1 / length) : new Vector3(0, 0, 0);
            }
        }

        public static Vector3 operator *(Vector3 v, float f)
        {
            return new Vector3(v.x * f, v.y * f, v.z * f);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    public enum SystemLanguage
    {
        English,
        French,
        Portuguese,
        Spanish,
        Unknown
    }

    public static class Application
    {
        // The machine's language, as .NET reads it from LC_ALL, LC_MESSAGES or LANG.
        public static SystemLanguage systemLanguage
        {
            get
            {
                // Only these four languages are told apart here; Unity's enum names many more,
                // such as German, which come out Unknown in this stub.
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en": return SystemLanguage.English;
                    case "fr": return SystemLanguage.French;
                    case "pt": return SystemLanguage.Portuguese;
                    case "es": return SystemLanguage.Spanish;
                    default: return SystemLanguage.Unknown;
                }
            }
        }
    }

    public static class QualitySettings
    {
        // the project's five levels, 0 to 4
        const int levels = 5;
        static int level;

        public static int GetQualityLevel()
        {
            return level;
        }

        public static void SetQualityLevel(int index)
        {
            level = index;
        }

        public static void IncreaseLevel()
        {
            if (level < levels - 1)
                level++;
        }

        public static void DecreaseLevel()
        {
            if (level > 0)
                level--;
        }
    }
}
