namespace CSharpMessenger
{
    /// <summary>
    /// These are separate types from the like-named delegates in Lorrorio.Unity.InputManager and
    /// cannot be assigned between them.
    /// </summary>
    public delegate void Callback();
    public delegate void Callback<T>(T arg1);
    public delegate void Callback<T, U>(T arg1, U arg2);
}
