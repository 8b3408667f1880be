// Stand-in for the Unity engine's scene objects (legacy Unity 4 API): Object, GameObject, Component,
// Transform, Behaviour and MonoBehaviour with its lifecycle, with only what the scripts call.
// Host.cs drives them as the Unity player would.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unity overloads == so that a destroyed Object compares equal to null; this class keeps plain
    /// reference equality.
    /// </summary>
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        /// <summary>
        /// Destruction happens at once here, while Unity defers it to the end of the frame; scripts
        /// get OnDisable but never OnDestroy.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null || obj.destroyed) return;
            GameObject go = obj as GameObject;
            if (go == null)
            {
                Component component = (Component)obj;
                MonoBehaviour script = component as MonoBehaviour;
                if (script != null && script.awoken && script.enabled && component.gameObject.activeInHierarchy) script.Send("OnDisable");
                component.destroyed = true;
                component.gameObject.components.Remove(component);
                return;
            }
            foreach (Transform child in go.transform.children.ToArray()) Destroy(child.gameObject);
            foreach (Component component in go.components.ToArray()) Destroy(component);
            go.destroyed = true;
            Host.objects.Remove(go);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
        }

        /// <summary>Keeps the object's root through Application.LoadLevel.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            Transform t = target is GameObject ? ((GameObject)target).transform : ((Component)target).transform;
            while (t.parent != null) t = t.parent;
            t.gameObject.keptOnLoad = true;
        }
    }

    public sealed class GameObject : Object
    {
        /// <summary>
        /// This stub accepts any string as a tag, while Unity accepts only tags defined in the
        /// project.
        /// </summary>
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        readonly Transform ownTransform;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            ownTransform = new Transform();
            ownTransform.Attach(this);
            Host.objects.Add(this);
        }

        public Transform transform { get { return ownTransform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && !destroyed && (ownTransform.parent == null || ownTransform.parent.gameObject.activeInHierarchy); } }

        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (activeInHierarchy != was) ActivationChanged(value);
        }

        void ActivationChanged(bool on)
        {
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray()) script.ActivationChanged(on);
            foreach (Transform child in ownTransform.children.ToArray())
                if (child.gameObject.activeSelf) child.gameObject.ActivationChanged(on);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.Attach(this);
            MonoBehaviour script = component as MonoBehaviour;
            if (script != null)
            {
                Host.scripts.Add(script);
                if (activeInHierarchy) script.ActivationChanged(true);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>Calls the named method, private ones included, on every script of the object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method that no script has is skipped silently here, while Unity's SendMessage logs
            // an error for it by default.
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray()) script.Send(methodName, value);
        }

        /// <summary>The first object of that name that is active in the hierarchy, else null.</summary>
        public static GameObject Find(string name)
        {
            return Host.objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        GameObject owner;

        internal void Attach(GameObject go)
        {
            owner = go;
            go.components.Add(this);
        }

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }

        public GUITexture guiTexture { get { return owner.guiTexture; } }
        public ParticleEmitter particleEmitter { get { return owner.particleEmitter; } }
        public AudioSource audio { get { return owner.audio; } }
        public Renderer renderer { get { return owner.renderer; } }

        /// <summary>The components on this object and on its active descendants.</summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            Collect(owner, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, List<T> found) where T : Component
        {
            found.AddRange(go.components.OfType<T>());
            foreach (Transform child in go.transform.children)
                if (child.gameObject.activeSelf) Collect(child.gameObject, found);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        /// <summary>Setting it keeps the world position and rotation, as Unity does.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                // Only world position and rotation are kept here and localScale stays unchanged,
                // while Unity also adjusts the local scale to keep the world scale.
                Vector3 p = position;
                Quaternion r = rotation;
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 up { get { return rotation * Vector3.up; } }

        public void Rotate(Vector3 eulers)
        {
            localRotation = localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 p = localPosition + localRotation * new Vector3(point.x * localScale.x, point.y * localScale.y, point.z * localScale.z);
            return parentTransform == null ? p : parentTransform.TransformPoint(p);
        }

        Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 p = Quaternion.Inverse(localRotation) * ((parentTransform == null ? point : parentTransform.InverseTransformPoint(point)) - localPosition);
            return new Vector3(p.x / localScale.x, p.y / localScale.y, p.z / localScale.z);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// This is a plain field, so changing it sends no OnEnable or OnDisable, as Unity's enabled
        /// property does.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>Awake on the first activation, then OnEnable or OnDisable.</summary>
        internal void ActivationChanged(bool on)
        {
            if (on)
            {
                if (!awoken)
                {
                    awoken = true;
                    Send("Awake");
                }
                if (enabled) Send("OnEnable");
            }
            else if (awoken && enabled) Send("OnDisable");
        }

        internal bool live { get { return !destroyed && awoken && enabled && gameObject.activeInHierarchy; } }

        /// <summary>Calls the named method of the script, private ones included; an exception is logged, as Unity does.</summary>
        internal void Send(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null || destroyed) return;
            try
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }

        public void Invoke(string methodName, float time) { Host.Schedule(this, methodName, null, time, 0); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.Schedule(this, methodName, null, time, repeatRate); }
        public void CancelInvoke(string methodName) { Host.timers.RemoveAll(t => t.script == this && t.method == methodName); }

        /// <summary>Runs the routine up to its first yield; a WaitForSeconds resumes it that much later, anything else next frame.</summary>
        public void StartCoroutine(IEnumerator routine) { Host.Resume(this, routine); }

        public static void print(object message) { Debug.Log(message); }
    }
}
