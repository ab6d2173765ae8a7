// Stand-in for UnityEngine.SceneManagement: scenes by build index, whose content comes from the player's
// scene table (Engine.SceneBuilder). A load takes effect at the end of the current frame, as in Unity.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        private readonly int m_Index;

        internal Scene(int index) { m_Index = index; }

        public int buildIndex => m_Index;
    }

    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        internal static void RaiseSceneLoaded(int index) => sceneLoaded?.Invoke(new Scene(index), LoadSceneMode.Single);

        internal static void ClearHandlers() => sceneLoaded = null;

        public static Scene GetActiveScene() => new Scene(Engine.ActiveSceneIndex);

        public static void LoadScene(int sceneBuildIndex) => Engine.RequestSceneLoad(sceneBuildIndex, null);

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            AsyncOperation op = new AsyncOperation { progress = 0.9f };
            Engine.RequestSceneLoad(sceneBuildIndex, op);
            return op;
        }
    }
}
