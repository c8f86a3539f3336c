namespace Lorrorio.GST
{
    /// <summary>
    /// A completed purchase.
    /// </summary>
    public class PurchaseInfo
    {
    }
}
