/*
 * A singleton that tracks one current panel. goToPanel hides that panel and shows the new one, and
 * setPanelEnabled shows it again. setBasePanel must run first to set the current panel.
 */
using UnityEngine;

public class UserInterface : CustomUnitySingletonPersistent<UserInterface>
{
    public AudioListener audioListener;
    public TransitionManager transitionPanel;
    private GameObject currentPanel;

    public void setBasePanel(GameObject panel) => currentPanel = panel;

    public void goToPanel(GameObject panel)
    {
        currentPanel.SetActive(false);
        panel.SetActive(true);
        currentPanel = panel;
    }

    public void setPanelEnabled() => currentPanel.SetActive(true);
}
