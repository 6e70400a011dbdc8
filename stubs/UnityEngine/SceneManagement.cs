// Stand-in for Unity's SceneManager: a scene is built in code by the function that example/ registers for its index.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static bool loading;
        private static readonly Dictionary<int, Action> builds = new Dictionary<int, Action>();
        private static Scene active;
        private static int? pending;

        // The stand-in's own: what the scene of that build index holds.
        public static void RegisterScene(int buildIndex, Action build)
        {
            builds[buildIndex] = build;
        }

        public static Scene GetActiveScene() => active;

        // Takes effect at the end of the frame, or at once outside a frame.
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
            if (!PlayerLoop.inFrame)
            {
                EndFrame();
            }
        }

        internal static void EndFrame()
        {
            if (pending is int index)
            {
                pending = null;
                foreach (GameObject o in objects.ToArray())
                {
                    Object.Destroy(o);
                }
                PlayerLoop.invokes.Clear();
                active = new Scene { buildIndex = index };
                loading = true;
                builds[index]();
                loading = false;
                foreach (GameObject o in objects.ToArray())
                {
                    Wake(o);
                }
                PlayerLoop.output("scene " + index + " loaded");
            }
        }

        internal static void Enter(GameObject clone)
        {
            objects.Add(clone);
            Wake(clone);
        }

        private static void Wake(GameObject o)
        {
            foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
            {
                b.Call("Awake");
            }
        }
    }
}
