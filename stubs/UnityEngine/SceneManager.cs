// Stand-in for the Unity engine, not the engine: scene changes by name. The scenes themselves are not in the
// repo; the host builds the new scene's objects once the code has made it active.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation
    {
        internal string sceneName;
        public float progress;
        public bool isDone;
        public bool allowSceneActivation = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene active;
        private static List<AsyncOperation> loading = new List<AsyncOperation>();

        public static Scene GetActiveScene()
        {
            return active;
        }

        // Makes the new name the active scene and ends the objects, and the loads, of the scene before.
        public static void LoadScene(string sceneName)
        {
            active.name = sceneName;
            PlayerLoop.Clear();
            loading.Clear();
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation operation = new AsyncOperation();
            operation.sceneName = sceneName;
            loading.Add(operation);
            return operation;
        }

        // The scene loads in the background up to 0.9 and switches in at the end of a frame in which activation is allowed.
        internal static void EndOfFrame()
        {
            foreach (AsyncOperation operation in loading.ToArray())
            {
                if (operation.allowSceneActivation)
                {
                    LoadScene(operation.sceneName);
                    operation.progress = 1;
                    operation.isDone = true;
                }
                else
                {
                    operation.progress = 0.9f;
                }
            }
        }
    }
}
