// Stand-in for the Unity engine's scene loading. There are no scene files: loading a scene
// destroys every object not kept by DontDestroyOnLoad, and the host builds the scene's objects.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static int active;

        public static void LoadScene(int sceneBuildIndex)
        {
            foreach (GameObject go in Engine.scene.ToArray())
            {
                if (!go.kept)
                {
                    Object.Destroy(go);
                }
            }
            active = sceneBuildIndex;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = active };
        }
    }
}
