/// <summary>
/// The area a bounded core object covers.
/// </summary>
public class CoreCoverage
{
}
