// A plain stand-in for Unity, its UI and DOTween, with only the members the scripts call.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }

    public class Tooltip : Attribute
    {
        public Tooltip(string tooltip)
        {
        }
    }

    public struct Vector3
    {
        public float x, y;
        public static Vector3 zero => new Vector3();
        public static Vector3 one => new Vector3(1, 1);

        public Vector3(float x, float y) => (this.x, this.y) = (x, y);

        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f);
    }

    public struct Color
    {
        public float r;
    }

    public class GameObject
    {
        public RectTransform transform;
        public bool activeSelf = true;

        public GameObject() => transform = new RectTransform { gameObject = this };

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Unity's AddComponent sets no fields and runs Start later, before the first Update; here
        /// named fields are set by reflection, then Awake and Start run at once.
        /// </summary>
        public T AddComponent<T>(params (string name, object value)[] fields) where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            foreach ((string name, object value) in fields)
                typeof(T).GetField(name, flags).SetValue(component, value);
            typeof(T).GetMethod("Awake", flags)?.Invoke(component, null);
            typeof(T).GetMethod("Start", flags)?.Invoke(component, null);
            return component;
        }
    }

    public class Transform
    {
        public GameObject gameObject;
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        public void SetAsLastSibling()
        {
        }
    }

    public class RectTransform : Transform
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        /// <summary>
        /// Unity destroys the object after the frame; this only deactivates it.
        /// </summary>
        public static void Destroy(GameObject target) => target.SetActive(false);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour
    {
        public Color color;
    }
}

namespace DG.Tweening
{
    public enum Ease
    {
        OutBack,
        InBack
    }

    public class Tweener
    {
        static Action queued;
        public static Action<Transform> kill;
        Action end;

        public Tweener(Transform target, Action end)
        {
            this.end = end;
            queued += () => this.end?.Invoke();
            kill += killed => this.end = killed == target ? null : this.end;
        }

        /// <summary>
        /// These ignore their arguments, and Frame jumps tweens to end values in one step, unlike
        /// DOTween, which animates over the duration.
        /// </summary>
        public Tweener SetEase(Ease ease) => this;
        public Tweener SetDelay(float delay) => this;
        public Tweener SetUpdate(bool independentUpdate) => this;

        public Tweener OnComplete(Action action)
        {
            end += action;
            return this;
        }

        public static void Frame()
        {
            Action due = queued;
            queued = null;
            due?.Invoke();
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, float endValue, float duration) => target.DOScale(Vector3.one * endValue, duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) => new Tweener(target, () => target.localScale = endValue);

        public static void DOKill(this Transform target) => Tweener.kill?.Invoke(target);

        // No hierarchy, so the world y is the local y.
        public static Tweener DOMoveY(this Transform target, float endValue, float duration) => new Tweener(target, () => target.localPosition.y = endValue);
    }
}
