/// <summary>
/// A move from one state to another.
/// </summary>
public class HFSMTransition
{
    public HFSMTransition(UISceneState from, UISceneState to)
    {
        From = from;
        To = to;
    }

    public UISceneState From { get; private set; }

    public UISceneState To { get; private set; }
}
