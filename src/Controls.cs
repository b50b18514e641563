using UnityEngine.InputSystem;

/// <summary>
/// The Gameplay input actions that Unity's Input System would generate.
/// </summary>
public class Controls
{
    public readonly GameplayActions Gameplay = new();

    public void Enable()
    {
        Gameplay.Action1.Enable();
        Gameplay.Action2.Enable();
    }

    public void Disable()
    {
        Gameplay.Action1.Disable();
        Gameplay.Action2.Disable();
    }

    public class GameplayActions
    {
        public readonly InputAction Action1 = new("Action1");
        public readonly InputAction Action2 = new("Action2");
    }
}
