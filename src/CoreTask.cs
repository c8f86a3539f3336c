/// <summary>
/// A task the core runs.
/// </summary>
public class CoreTask
{
}
