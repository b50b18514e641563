/*
 * Drives a ButtonUpdater through Program.Load and the static InputAction.Trigger, then checks both
 * Image colours. xUnit creates a new instance for each Fact, so every test starts with fresh
 * Images whose colour is the all-zero default.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using Xunit;

public class ButtonUpdaterTests
{
    private readonly Color normal = new(1, 1, 1, 1), active = new(0, 1, 0, 1);
    private readonly Image action1Button = new(), action2Button = new();

    private (Color, Color) Colors => (action1Button.color, action2Button.color);

    [Fact]
    public void EachImageFollowsItsOwnAction()
    {
        Program.Load(normal, active, action1Button, action2Button);
        InputAction.Trigger("Action1", true);
        // Action2 has had no event yet, so its Image is expected to keep the default colour rather
        // than the normal one.
        Assert.Equal((active, default), Colors);
        InputAction.Trigger("Action2", true);
        InputAction.Trigger("Action1", false);
        Assert.Equal((normal, active), Colors);
        InputAction.Trigger("Action2", false);
        Assert.Equal((normal, normal), Colors);
    }

    [Fact]
    public void AfterOnDestroyInputChangesNoColour()
    {
        Program.Load(normal, active, action1Button, action2Button).SendMessage("OnDestroy");
        InputAction.Trigger("Action1", true);
        // After OnDestroy, a press is expected to leave both Images at default.
        Assert.Equal(default, Colors);
    }
}
