// Stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public record struct Scene(int buildIndex);

public static class SceneManager
{
    static Scene active;
    public static Scene GetActiveScene() => active;
    /// <summary>
    /// Switches immediately; Unity defers loading.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex) => active = new(sceneBuildIndex);
}
