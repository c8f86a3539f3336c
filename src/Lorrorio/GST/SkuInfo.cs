namespace Lorrorio.GST
{
    /// <summary>
    /// A product the store offers.
    /// </summary>
    public class SkuInfo
    {
    }
}
