/*
 * Event names shared by GameInput and its listeners as Messenger keys; a name must match exactly,
 * case included.
 */
namespace Lorrorio.Unity.InputManager
{
    public class GameInputEvents
    {
        public static readonly string OnFingerDown = "OnFingerDown";
        public static readonly string OnFingerUp = "OnFingerUp";
        public static readonly string OnHold = "OnHold";
        public static readonly string OnTap = "OnTap";
        public static readonly string OnSwipe = "OnSwipe";
        public static readonly string OnDrag = "OnDrag";
    }
}
