/*
 * On enable, turns on the audio listener and sets the menu as base panel, and can jump straight to
 * level select; also offers an unlock-everything helper.
 */
using UnityEngine;

public class Titlescreen : MonoBehaviour {

    public GameObject menuPanel;
    public GameObject levelSelect;

	void OnEnable () {

        UserInterface.Instance.audioListener.enabled = true;
        UserInterface.Instance.setBasePanel(menuPanel);

        // When defaultPanel is false, level select opens instead of the menu, after an
        // interstitial if one is ready.
        if (!DataManager.Instance.defaultPanel) {
            if (GlobalAdManager.Instance.hasInterstitial()) {
                // Running transitions are forced to finish before the ad shows.
                TransitionManager.Instance.forceEndTransition();
                UserInterface.Instance.transitionPanel.forceEndTransition();
                GlobalAdManager.Instance.showInterstitial(0, "game_to_levelselect", () => {

                });
            }
            UserInterface.Instance.goToPanel(levelSelect);
        }
        UserInterface.Instance.setPanelEnabled();
    }

    /// <summary>
    /// Sets every unlockLevels and boughtCars entry to true in the persistent data.
    /// </summary>
    public void UnlockEverything() {
        for (int i = 0; i < DataManager.Instance.persistentObject.unlockLevels.Length; i++) {
            DataManager.Instance.persistentObject.unlockLevels[i] = true;
        }
        for (int i = 0; i < DataManager.Instance.persistentObject.boughtCars.Length; i++) {
            DataManager.Instance.persistentObject.boughtCars[i] = true;
        }
    }
}
