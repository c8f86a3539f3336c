/// <summary>
/// Names the state a Goto leads to.
/// </summary>
public class HFSMPathElement
{
    public HFSMPathElement(string name)
    {
        Name = name;
    }

    public string Name { get; private set; }
}
