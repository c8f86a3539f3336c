namespace Lorrorio.GST
{
    /// <summary>
    /// The outcome of a purchase service call.
    /// </summary>
    public class ResultStatus
    {
    }
}
