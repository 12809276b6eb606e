// Stand-in for the Unity engine: objects, components and transforms, kept plain.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        internal readonly int id = nextId++;
        internal bool destroyed;

        public string name;

        // A destroyed object compares equal to null, as in Unity.
        internal virtual bool IsGone => destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aGone = a is null || a.IsGone;
            bool bGone = b is null || b.IsGone;
            return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => id;

        // Copies the object with its children and components, places it, wakes it and puts it in the scene.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Copy(original, null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (GameObject part in copy.Hierarchy())
            {
                Engine.Awake(part);
            }
            return copy;
        }

        static GameObject Copy(GameObject source, Transform parent)
        {
            // Every copy, the root included, keeps its source's name; Unity's Instantiate adds
            // "(Clone)" to the root's name.
            GameObject copy = new GameObject(source.name) { tag = source.tag };
            copy.transform.SetParent(parent);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.eulerAngles = source.transform.eulerAngles;
            foreach (Component component in source.components.Skip(1))
            {
                copy.Attach(component.Copy());
            }
            foreach (Transform child in source.transform.children)
            {
                Copy(child.gameObject, copy.transform);
            }
            return copy;
        }

        // Takes the object and its children out of the scene at the end of the frame.
        public static void Destroy(Object obj)
        {
            // Destroying a component does nothing in this stub, unlike Unity, which removes the
            // component from its object.
            if (obj is GameObject gameObject)
            {
                Engine.doomed.Add(gameObject);
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.scene.Add(this);
        }

        internal void Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
        }

        internal IEnumerable<GameObject> Hierarchy()
        {
            yield return this;
            foreach (Transform child in transform.children)
            {
                foreach (GameObject part in child.gameObject.Hierarchy())
                {
                    yield return part;
                }
            }
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        public bool CompareTag(string tag) => this.tag == tag;

        // Finds a root object of the scene by its path "/Name".
        public static GameObject Find(string path) =>
            Engine.scene.FirstOrDefault(o => !o.destroyed && o.transform.parent is null && "/" + o.name == path);
    }

    public class Component : Object
    {
        internal GameObject owner;

        internal override bool IsGone => destroyed || owner.destroyed;

        public GameObject gameObject => owner;
        public Transform transform => owner.transform;
        public T GetComponent<T>() where T : Component => owner.GetComponent<T>();

        /// <summary>
        /// MemberwiseClone leaves reference fields pointing at the original's objects; Unity's
        /// Instantiate points references to objects inside the copied hierarchy at their copies.
        /// </summary>
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake;
        internal bool started;

        internal override Component Copy()
        {
            MonoBehaviour copy = (MonoBehaviour)base.Copy();
            copy.awake = false;
            copy.started = false;
            return copy;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;
        public Transform parent { get; private set; }

        // World position: a child keeps its offset from its parent.
        public Vector3 position
        {
            // Only the parents' positions add up here; unlike in Unity, a parent's rotation and
            // scale do not affect a child's world position.
            get => parent is null ? localPosition : parent.position + localPosition;
            set => localPosition = parent is null ? value : value - parent.position;
        }

        public Quaternion rotation
        {
            // Rotation here is the object's own angles; in Unity, rotation is the world rotation,
            // combined with the parents' rotations.
            get => Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
            set => eulerAngles = value.eulerAngles;
        }

        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            parent?.children.Remove(this);
            parent = newParent;
            parent?.children.Add(this);
            position = world;
        }

        public Transform GetChild(int index) => children[index];

        // Moves along the object's own axes, turned by its z rotation.
        public void Translate(Vector3 translation)
        {
            float angle = eulerAngles.z * Mathf.Deg2Rad;
            float cos = Mathf.Cos(angle);
            float sin = Mathf.Sin(angle);
            position += new Vector3(translation.x * cos - translation.y * sin, translation.x * sin + translation.y * cos, translation.z);
        }
    }
}
