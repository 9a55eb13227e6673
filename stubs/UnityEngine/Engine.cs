// Stand-in for the Unity engine, not the engine: only the members that the scripts in src/ call, plus
// what the host's part (the example and the tests) needs to build a scene, run frames and read it back.
// It is one static world, as the engine is one player.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum Space { World, Self }

    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 up = new Vector3(0, 1, 0);

        public Vector3(float x, float y, float z)
        {
            this.x = x; this.y = y; this.z = z;
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
    }

    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        private List<Component> components = new List<Component>();
        private bool active = true;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        public void SetActive(bool value)
        {
            active = value;
        }

        // Runs the new component's Awake at once.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            PlayerLoop.Add(component);
            PlayerLoop.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)(object)component;
                }
            }
            return default(T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component
    {
        public Vector3 eulerAngles;

        // Adds the angles, kept in [0, 360): the scripts only turn about one axis, where World and Self agree.
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            eulerAngles = new Vector3(Wrap(eulerAngles.x + eulers.x), Wrap(eulerAngles.y + eulers.y), Wrap(eulerAngles.z + eulers.z));
        }

        private static float Wrap(float angle)
        {
            return (angle % 360 + 360) % 360;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Finds the script's IEnumerator method of that name, private too, and runs it at once up to its first yield.
        public Coroutine StartCoroutine(string methodName)
        {
            Coroutine coroutine = new Coroutine((IEnumerator)PlayerLoop.Call(this, methodName));
            coroutine.Step();
            return coroutine;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Coroutine
    {
        private IEnumerator routine;
        private double resumeAt;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        // Goes on once the AsyncOperation it yielded is done, or once the seconds it waits for have passed.
        internal bool Due()
        {
            AsyncOperation operation = routine.Current as AsyncOperation;
            return operation != null ? operation.isDone : PlayerLoop.time >= resumeAt;
        }

        internal void Step()
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                resumeAt = PlayerLoop.time + (wait != null ? wait.seconds : 0);
                PlayerLoop.coroutines.Add(this);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    // The stand-in's own frame loop, in place of the engine's: the host calls Frame once a frame.
    public static class PlayerLoop
    {
        private static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static List<Animator> animators = new List<Animator>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static double time;

        internal static void Add(Component component)
        {
            if (component is MonoBehaviour)
            {
                behaviours.Add((MonoBehaviour)component);
            }
            if (component is Animator)
            {
                animators.Add((Animator)component);
            }
        }

        // Ends the objects of the scene before: no more Start, Update or coroutine steps.
        internal static void Clear()
        {
            behaviours.Clear();
            animators.Clear();
            coroutines.Clear();
        }

        internal static object Call(object target, string methodName)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method == null ? null : method.Invoke(target, null);
        }

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            time += deltaTime;
            // Coroutines started in this frame's Start or Update take their next step in a later frame.
            Coroutine[] waiting = coroutines.ToArray();
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (Runs(behaviour) && !behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (Runs(behaviour))
                {
                    Call(behaviour, "Update");
                }
            }
            foreach (Coroutine coroutine in waiting)
            {
                if (coroutines.Contains(coroutine) && coroutine.Due())
                {
                    coroutines.Remove(coroutine);
                    coroutine.Step();
                }
            }
            foreach (Animator animator in animators)
            {
                if (animator.enabled && animator.gameObject.activeSelf)
                {
                    animator.stateTime += deltaTime;
                }
            }
            SceneManager.EndOfFrame();
        }

        // A behaviour of the scene before, a disabled one, or one whose GameObject is inactive gets neither Start nor Update.
        private static bool Runs(MonoBehaviour behaviour)
        {
            return behaviours.Contains(behaviour) && behaviour.enabled && behaviour.gameObject.activeSelf;
        }
    }
}
