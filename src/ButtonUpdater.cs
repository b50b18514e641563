/*
 * Tints two UI images to show whether two gameplay input actions are held. Awake creates and
 * enables the input actions and subscribes the handlers. Each started handler switches its image
 * to the active color, and each canceled handler restores the idle color. OnDestroy detaches the
 * handlers and disables the actions.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class ButtonUpdater : MonoBehaviour
{
    #region Editor Fields

    /// <summary>
    /// Idle tint, restored on cancel, while the active tint below is applied on start.
    /// </summary>
    [SerializeField] private Color buttonColor;
    [SerializeField] private Color buttonActiveColor;
    [SerializeField] private Image action1Button;
    [SerializeField] private Image action2Button;

    #endregion Editor Fields

    #region Local Fields

    /// <summary>
    /// Created in Awake and used again in OnDestroy, so OnDestroy depends on Awake having run
    /// first.
    /// </summary>
    private Controls controls;

    #endregion Local Fields

    #region Local Methods

    //Assign controls, assign callback functions to trigger events on input
    private void Awake()
    {
        controls = new Controls();
        controls.Enable();

        controls.Gameplay.Action1.started += HandleAction1Started;
        controls.Gameplay.Action1.canceled += HandleAction1Canceled;

        controls.Gameplay.Action2.started += HandleAction2Started;
        controls.Gameplay.Action2.canceled += HandleAction2Canceled;
    }

    private void OnDestroy()
    {
        // Unsubscribe from the action events to prevent memory leaks
        controls.Gameplay.Action1.started -= HandleAction1Started;
        controls.Gameplay.Action1.canceled -= HandleAction1Canceled;

        controls.Gameplay.Action2.started -= HandleAction2Started;
        controls.Gameplay.Action2.canceled -= HandleAction2Canceled;
        controls.Disable();
    }

    /// <summary>
    /// The image stays in the active color until the matching canceled handler runs.
    /// </summary>
    private void HandleAction1Started(InputAction.CallbackContext ctx)
    {
        Debug.Log("Action1 started");
        action1Button.color = buttonActiveColor;
    }

    private void HandleAction1Canceled(InputAction.CallbackContext ctx)
    {
        Debug.Log("Action1 canceled");
        action1Button.color = buttonColor;
    }

    private void HandleAction2Started(InputAction.CallbackContext ctx)
    {
        Debug.Log("Action2 started");
        action2Button.color = buttonActiveColor;
    }

    private void HandleAction2Canceled(InputAction.CallbackContext ctx)
    {
        Debug.Log("Action2 canceled");
        action2Button.color = buttonColor;
    }

    #endregion Local Methods
}
