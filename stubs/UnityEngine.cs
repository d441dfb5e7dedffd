// Stand-in for the Unity engine members that src/ uses; not the engine.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
    public class SerializeField : System.Attribute { }

    public class Sprite { }

    public class MonoBehaviour
    {
        /// <summary>
        /// A settable public field here; in Unity, gameObject is a read-only property that the
        /// engine sets when AddComponent creates the component.
        /// </summary>
        public GameObject gameObject;
    }

    public class GameObject
    {
        private List<MonoBehaviour> m_Components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            m_Components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
            => m_Components.Find(component => component is T) as T;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction m_Calls;

        public void AddListener(UnityAction call) => m_Calls += call;

        public void Invoke() => m_Calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Selectable : MonoBehaviour
    {
        public enum Transition { None }
    }

    public class Button : Selectable
    {
        public UnityEvent onClick = new();
        public Transition transition;
        public Image targetGraphic;
        public Navigation navigation;
    }

    public struct Navigation
    {
        public enum Mode { None }
        public Mode mode;
    }
}
