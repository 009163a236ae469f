// Stands in for the Unity engine: only what the project calls, on a simulated clock.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal MonoBehaviour component;
        public string name;

        public void SetActive(bool value)
        {
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            component = new T { gameObject = this };
            MonoBehaviour.all.Add(component);
            return (T)component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return (T)component;
        }
    }

    public class MonoBehaviour
    {
        internal static List<MonoBehaviour> all = new List<MonoBehaviour>();
        internal static float clock;
        static int started;
        static List<IEnumerator> waiting = new List<IEnumerator>();
        public GameObject gameObject;

        public static void DontDestroyOnLoad(GameObject target)
        {
        }

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) waiting.Add(routine);
        }

        // Start runs in the first frame after AddComponent; then due coroutines go on.
        public static void Frame(float seconds)
        {
            clock += seconds;
            for (int n = all.Count; started < n; started++)
                all[started].GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(all[started], null);
            foreach (IEnumerator r in waiting.ToArray())
                if (((WaitForSecondsRealtime)r.Current).end <= clock && !r.MoveNext()) waiting.Remove(r);
        }
    }

    public class WaitForSecondsRealtime
    {
        internal float end;

        public WaitForSecondsRealtime(float time)
        {
            end = MonoBehaviour.clock + time;
        }
    }

    public class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    // No Java runs here: this stands in for the Java ad bridge org.roid.sharp.ILBridge.
    // A video is watched at once; the callback goes to the first object of its name.
    public class AndroidJavaClass : System.IDisposable
    {
        static object[] callback;

        public AndroidJavaClass(string className)
        {
        }

        public void Dispose()
        {
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Debug.Log((methodName + " " + string.Join(" ", args)).TrimEnd());
            if (methodName == "setVideoCompleteCallback") callback = args;
            if (methodName != "showVideo") return;
            MonoBehaviour c = MonoBehaviour.all.Find(b => b.gameObject.name == (string)callback[0]);
            c.GetType().GetMethod((string)callback[1]).Invoke(c, new object[] { callback[2] });
        }
    }
}
