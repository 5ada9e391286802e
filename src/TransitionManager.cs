/*
 * A singleton panel: navigateToScene shows its GameObject and then loads the named scene, and
 * forceEndTransition hides it again.
 */
using UnityEngine.SceneManagement;

public class TransitionManager : CustomUnitySingletonPersistent<TransitionManager>
{
    public void navigateToScene(string sceneName)
    {
        gameObject.SetActive(true);
        SceneManager.LoadScene(sceneName);
    }

    public void forceEndTransition() => gameObject.SetActive(false);
}
