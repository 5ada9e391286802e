/*
 * Plays the logo tween once, then navigates to "GameScene" when the tween completes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Preloader1 : MonoBehaviour {

    public GameObject logo;

    void Start () {
        Utils.playTween(logo, true, null, (go) => {
            TransitionManager.Instance.navigateToScene("GameScene");
        });
    }
}
