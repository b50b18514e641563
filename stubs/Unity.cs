// A plain stand-in for Unity (engine, UI, Input System).
using System;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute;

    public class MonoBehaviour
    {
        /// <summary>
        /// This stub calls only a non-public method of this object, unlike Unity, which also calls
        /// public ones on every component of the GameObject.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public record struct Color(float r, float g, float b, float a);

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Color color;
    }
}

namespace UnityEngine.InputSystem
{
    public class InputAction(string name)
    {
        private static event Action<string, bool> device;

        public event Action<CallbackContext> started, canceled;

        public void Enable()
        {
            device += Raise;
        }

        public void Disable()
        {
            device -= Raise;
        }

        // Stands in for a device.
        public static void Trigger(string actionName, bool pressed)
        {
            device?.Invoke(actionName, pressed);
        }

        private void Raise(string actionName, bool pressed)
        {
            if (actionName == name)
            {
                (pressed ? started : canceled)?.Invoke(default);
            }
        }

        public struct CallbackContext;
    }
}
